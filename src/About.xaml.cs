/*
 * A page with a GPS checkbox and menu buttons that navigate to the app's other pages. The checkbox
 * is filled from the shared App.itemgps when the page is built. Each click writes the new value
 * back into itemgps and passes the item to App.DataCommand.UpdateCheckItem, without waiting for
 * the app to close.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;

namespace i68
{
    public partial class About : PhoneApplicationPage
    {
        public About()
        {
            InitializeComponent();
            // 設定: GPS is used without asking while IsWarn is false.
            chkGps.IsChecked = !App.itemgps.IsWarn;
        }

        private void chkGps_Click(object sender, RoutedEventArgs e)
        {
            // Unchecked and indeterminate (IsChecked null) both give IsWarn true, so only a
            // checked box turns the warning off.
            App.itemgps.IsWarn = chkGps.IsChecked != true;
            App.DataCommand.UpdateCheckItem(App.itemgps);
        }
        /// <summary>
        /// The menu follows MainPage's and ImportantEvent's: 1 主畫面, 2 旅行時間, 3 替代道路,
        /// 4 重大事件.
        /// </summary>
        private void btnMenu1_Click(object sender, EventArgs e)
        {
            NavigationService.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
        }

        private void btnMenu2_Click(object sender, EventArgs e)
        {
            NavigationService.Navigate(new Uri("/TravelTime.xaml", UriKind.Relative));
        }

        private void btnMenu3_Click(object sender, EventArgs e)
        {
            NavigationService.Navigate(new Uri("/SubstitureRoad.xaml", UriKind.Relative));
        }

        private void btnMenu4_Click(object sender, EventArgs e)
        {
            NavigationService.Navigate(new Uri("/ImportantEvent.xaml", UriKind.Relative));
        }
    }
}
