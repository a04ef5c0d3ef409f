/*
 * Loads two HTML pages from the same web service folder into two browser controls and uses the
 * name query value as the pivot title. The urln and urls query values become the two page file
 * names. The navigation handlers show both loading grids when webview1 starts navigating and
 * collapse them when it finishes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
using brirenex.ToolKit;

namespace i68
{
    public partial class WebViewer3 : PhoneApplicationPage
    {
        // 建構函式
        public WebViewer3()
        {
            InitializeComponent();
        }

        // 當導覽至這個網頁時執行。
        private void PhoneApplicationPage_Loaded(object sender, RoutedEventArgs e)
        {
            string pivotname = NavigationContext.QueryString["name"];
            string urln = NavigationContext.QueryString["urln"];
            string urls = NavigationContext.QueryString["urls"];
            // All three query values must be present; the pages load only when the network is
            // available, but the title is set either way.
            OtherKit ot = new OtherKit();
            if (ot.InternetIsAvailable())
            {
                try
                {
                    // For urln = X the address ends in SubstituteRoadImages/X.html; the value is
                    // inserted unchanged.
                    string strUrl = string.Format("http://www.freeway-info.example/WebService/SubstituteRoadImages/{0}.html", urln);
                    webview1.Navigate(new Uri(strUrl, UriKind.Absolute));
                    strUrl = string.Format("http://www.freeway-info.example/WebService/SubstituteRoadImages/{0}.html", urls);
                    webview2.Navigate(new Uri(strUrl, UriKind.Absolute));
                }
                catch (Exception)
                {
                    // A failure here, such as an address the Uri constructor rejects, shows a
                    // message through the dispatcher on the UI thread.
                    Dispatcher.BeginInvoke(() =>
                    {
                        MessageBox.Show("連線異常");
                    });
                }
            }
            pivot1.Title = pivotname;
        }

        private void webview1_Navigating(object sender, NavigatingEventArgs e)
        {
            // Both grids follow webview1's navigation events only.
            grid1.Visibility = Visibility.Visible;
            grid2.Visibility = Visibility.Visible;
        }

        private void webview1_Navigated(object sender, System.Windows.Navigation.NavigationEventArgs e)
        {
            grid1.Visibility = Visibility.Collapsed;
            grid2.Visibility = Visibility.Collapsed;
        }


    }
}
