/*
 * Tests the substitute-road pages. In the freeway view, a route row opens a pivot holding both
 * directions' pages, while a region header row opens nothing. In the region view, a route opens
 * one page. The panorama viewer can also be reached directly by a query string. Page addresses are
 * built from route ids ending in N or S plus ".html".
 */
using System;
using Xunit;

namespace i68.Tests
{
    public class SubstituteRoadTests
    {
        [Fact]
        public void ByFreewayARouteOpensBothDirectionsInAPivotAndAHeaderOpensNothing()
        {
            var d = new Device();
            // Row 0 is a region header (北區), so selecting it navigates nowhere.
            string screen = d.Run("menu 替代道路\ntap btnN3\nshow\nselect listBox1 0");
            Assert.Contains("[0] 北區\n", screen);
            Assert.Contains("[1]  木柵<->三鶯\n", screen);
            Assert.Contains("[4] 南區\n", screen);
            Assert.DoesNotContain("WebViewer3", screen);

            // Route row 1 opens a pivot titled with the route, with 北上 and 南下 pages for N3_01N and
            // N3_01S.
            screen = d.Run("select listBox1 1\nshow");
            Assert.Contains("Pivot pivot1:  木柵<->三鶯 | 北上 | 南下", screen);
            Assert.Contains("webview1: http://www.freeway-info.example/WebService/SubstituteRoadImages/N3_01N.html", screen);
            Assert.Contains("webview2: http://www.freeway-info.example/WebService/SubstituteRoadImages/N3_01S.html", screen);
        }

        [Fact]
        public void ByRegionARouteOpensItsPage()
        {
            var d = new Device();
            // Going through 重大事件 first shows the menu works from another page; 大甲<->霧峰 opens a
            // single page for N3_02N.
            string screen = d.Run("menu 重大事件\nmenu 替代道路\ntap btnRegionC\nshow\nselect listBox1 1\nshow");
            Assert.Contains("[1] N3 S 大甲<->霧峰\n", screen);
            Assert.Contains("WebBrowser webview: http://www.roadinfo.example/WebService/SubstituteRoadImages/N3_02N.html", screen);
        }

        [Fact]
        public void ThePanoramaViewerShowsItsTitleAndBothPages()
        {
            var d = new Device();
            // The query gives the title (name) and the route ids for the two directions (urln,
            // urls).
            d.Phone.Frame.Navigate(new Uri("/WebViewer2.xaml?name=汐止-五股&urln=N1_01N&urls=N1_01S", UriKind.Relative));
            // Handles the pending navigation so the page is built before "show".
            d.Phone.Pump(0);
            string screen = d.Run("show");
            Assert.Contains("Panorama panorama1: 汐止-五股 | 北上 | 南下", screen);
            Assert.Contains("webview1: http://www.traffic-service.example/WebService/SubstituteRoadImages/N1_01N.html", screen);
            Assert.Contains("webview2: http://www.traffic-service.example/WebService/SubstituteRoadImages/N1_01S.html", screen);
        }
    }
}
