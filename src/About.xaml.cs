using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;

namespace i68
{
    public partial class Page1 : PhoneApplicationPage
    {
        public Page1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Menu buttons 2 to 4 all open ImportantEvent.xaml; only button 1 goes to a different
        /// page.
        /// </summary>
        private void btnMenu1_Click(object sender, EventArgs e)
        {
            NavigationService.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
        }

        private void btnMenu2_Click(object sender, EventArgs e)
        {
            NavigationService.Navigate(new Uri("/ImportantEvent.xaml", UriKind.Relative));
        }

        private void btnMenu3_Click(object sender, EventArgs e)
        {
            NavigationService.Navigate(new Uri("/ImportantEvent.xaml", UriKind.Relative));
        }

        private void btnMenu4_Click(object sender, EventArgs e)
        {
            NavigationService.Navigate(new Uri("/ImportantEvent.xaml", UriKind.Relative));
        }
    }
}
