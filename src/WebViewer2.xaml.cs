/*
 * When the page loads, shows two HTML pages in webview1 and webview2 and sets panorama1's title
 * from the name query value. The urln value chooses the page for webview1 and urls the page for
 * webview2. Each is joined to the same fixed web-service folder with a .html suffix.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;

namespace i68
{
    public partial class WebViewer2 : PhoneApplicationPage
    {
        public WebViewer2()
        {
            InitializeComponent();
        }
        private void PhoneApplicationPage_Loaded(object sender, RoutedEventArgs e)
        {
            string Title = NavigationContext.QueryString["name"];
            string Road90 = NavigationContext.QueryString["urln"];
            string Road10 = NavigationContext.QueryString["urls"];
            string webview1url = string.Format("http://www.traffic-service.example/WebService/SubstituteRoadImages/{0}.html", Road90);
            webview1.Navigate(new Uri(webview1url, UriKind.Absolute));
            webview1url = string.Format("http://www.traffic-service.example/WebService/SubstituteRoadImages/{0}.html", Road10);
            webview2.Navigate(new Uri(webview1url, UriKind.Absolute));
            this.panorama1.Title = Title;
        }
    }
}
