/*
 * Routes the start page's taps to other pages. Each freeway button hands a fixed code to
 * SendtoNext, which puts it in the query string of FreewayInfo.xaml, while the menu handlers open
 * fixed pages directly. No state is kept between taps, and every move goes through the page's
 * NavigationService.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using System.Device.Location;

namespace i68
{
  public partial class MainPage : PhoneApplicationPage
  {
    // Constructor
    public MainPage()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The freeway handlers differ only in the string they pass, and FreewayInfo.xaml receives that
    /// string as fid.
    /// </summary>
    private void btnN1_Click(object sender, RoutedEventArgs e)
    {
      SendtoNext("N1");
    }

    private void btnN2_Click(object sender, RoutedEventArgs e)
    {
      SendtoNext("N2");
    }

    private void btnN3_Click(object sender, RoutedEventArgs e)
    {
      SendtoNext("N3");
    }

    private void btnN4_Click(object sender, RoutedEventArgs e)
    {
      SendtoNext("N4");
    }

    private void btnN5_Click(object sender, RoutedEventArgs e)
    {
      SendtoNext("N5");
    }

    private void btnN6_Click(object sender, RoutedEventArgs e)
    {
      SendtoNext("N6");
    }

    private void btnN8_Click(object sender, RoutedEventArgs e)
    {
      SendtoNext("N8");
    }

    private void btnN10_Click(object sender, RoutedEventArgs e)
    {
      SendtoNext("N10");
    }

    private void btnN1H_Click(object sender, RoutedEventArgs e)
    {
      SendtoNext("N1H");
    }

    private void btnF66_Click(object sender, RoutedEventArgs e)
    {
      SendtoNext("F66");
    }

    private void btnF76_Click(object sender, RoutedEventArgs e)
    {
      SendtoNext("F76");
    }

    private void btnF82_Click(object sender, RoutedEventArgs e)
    {
      SendtoNext("F82");
    }

    private void btnF86_Click(object sender, RoutedEventArgs e)
    {
      SendtoNext("F86");
    }

    private void btnF88_Click(object sender, RoutedEventArgs e)
    {
      SendtoNext("F88");
    }
    
    /// <summary>
    /// The menu handlers take plain EventArgs rather than RoutedEventArgs, so they can be attached
    /// to events whose delegate uses the base EventArgs type.
    /// </summary>
    private void btnMenu2_Click(object sender, EventArgs e)
    {
      NavigationService.Navigate(new Uri("/TravelTime.xaml", UriKind.Relative));
    }

    private void btnMenu3_Click(object sender, EventArgs e)
    {
      NavigationService.Navigate(new Uri("/SubstitureRoad2.xaml", UriKind.Relative));
    }

    private void btnMenu4_Click(object sender, EventArgs e)
    {
      NavigationService.Navigate(new Uri("/ImportantEvent.xaml", UriKind.Relative));
    }

    private void btnMenu5_Click(object sender, EventArgs e)
    {
      NavigationService.Navigate(new Uri("/About.xaml", UriKind.Relative));
    }

    private void SendtoNext(string fid)
    {
      // Tapping btnN3, for example, builds the relative URI /FreewayInfo.xaml?fid=N3. The code is
      // inserted without escaping, so codes must stay free of characters such as & or = that would
      // change the query string.
      NavigationService.Navigate(new Uri(string.Format("/FreewayInfo.xaml?fid={0}", fid), UriKind.Relative));
    }

  }
}
