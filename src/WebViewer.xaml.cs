/*
 * When the page loads, takes the url query value, adds a .html suffix, puts it under a fixed
 * web-service folder and shows that page in the webview control.
 */
using Microsoft.Phone.Controls;
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Shell;

namespace i68
{
  public partial class WebViewer : PhoneApplicationPage
  {
    public WebViewer()
    {
      InitializeComponent();
    }

    void PhoneApplicationPage_Loaded(object sender, RoutedEventArgs e)
    {
      string imgUrl = NavigationContext.QueryString["url"];
      imgUrl = string.Format("http://www.roadinfo.example/WebService/SubstituteRoadImages/{0}.html", imgUrl);
      webview.Navigate(new Uri(imgUrl));
    }
  }
}
