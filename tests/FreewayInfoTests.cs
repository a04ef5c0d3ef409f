/*
 * Tests the freeway page that lists a road's interchanges. It checks the speed arrows, the camera
 * icons and the update time, and scrolling to the interchange nearest PHONE_LOCATION. It also
 * covers the GPS prompt, and replies that fail or are malformed, using Responder to stand between
 * the app and the server. Finally it checks the speed bands that choose an arrow image.
 */
using System.Windows.Controls;
using Xunit;

namespace i68.Tests
{
    public class FreewayInfoTests
    {
        const string NearYuanshan = "25.0735,121.5230";

        /// <summary>
        /// Waits until listBox1 has rows, then returns the printed page.
        /// </summary>
        static string LoadedList(Device d)
        {
            Assert.True(d.ListFilled());
            return d.Run("show");
        }

        [Fact]
        public void N1ListsInterchangesSpeedsAndCamerasAndScrollsToTheNearest()
        {
            var d = new Device(location: NearYuanshan);
            Assert.Contains("是否自動使用GPS?", d.Run("tap btnN1\nok"));
            string screen = LoadedList(d);

            // No row is selected; the view scrolls to row 2, the interchange nearest the location.
            Assert.Contains("listBox1: selected -1, scrolled to 2", screen);
            Assert.Matches(@"txtUpdateTime: 更新時間: \d{4}/\d\d/\d\d \d\d:\d\d", screen);
            // Each row shows name and kilometre, then the direction-1 arrow and speed, then the
            // direction-2 arrow and speed, with a camera icon after a speed that has one.
            Assert.Contains("[0] 基隆端 0KM Images/green_up.png 92 Images/green_down.png 95\n", screen);
            // Each row's direction-1 cameras are those of its own direction-1 section, the last one's too.
            Assert.Contains("[1] 汐止 10.6KM Images/yellow_up.png 61 Images/cctv1.png Images/red_down.png 60 Images/cctv2.png\n", screen);
            Assert.Contains("[2] 圓山 23.1KM Images/red_up.png 45 Images/red_down.png 38\n", screen);
            Assert.Contains("[7] 苗栗 132KM Images/green_up.png 97 Images/cctv1.png Images/green_down.png 100\n", screen);
            // The last interchange has no section after it, so it has no speeds or arrows.
            Assert.Contains("[8] 台中 178.6KM\n", screen);
        }

        [Fact]
        public void CancelMeansNoLocatingAndNoSecondPromptInTheSameLaunch()
        {
            var d = new Device(location: NearYuanshan);
            d.Run("tap btnN1\ncancel");
            Assert.Contains("scrolled to -1", LoadedList(d));

            // After a cancel, another road in the same launch is not asked again and is not
            // located.
            Assert.DoesNotContain("是否自動使用GPS?", d.Run("back\ntap btnN3"));
            Assert.Contains("scrolled to -1", LoadedList(d));
            Assert.True(App.itemgps.IsWarn);
        }

        [Fact]
        public void WithLocationOffTheListComesWithoutScrolling()
        {
            var d = new Device();
            // With no PHONE_LOCATION, accepting the prompt reports that location is unavailable,
            // and the list still loads unscrolled.
            Assert.Contains("無法存取目前位置,請檢查位置服務是否開啟", d.Run("tap btnN1\nok"));
            Assert.Contains("scrolled to -1", LoadedList(d));
        }

        [Fact]
        public void AFailedNearestInterchangeLookupStillDownloads()
        {
            var d = new Device(location: NearYuanshan);
            // Every request gets a 500 reply, so the nearest-interchange lookup fails, yet the
            // list download is still requested after it.
            using (var server = new Responder(s => Responder.Write(s, "HTTP/1.1 500 Internal Server Error\r\nContent-Length: 0\r\nConnection: close\r\n\r\n")))
            {
                d.Run("tap btnN1\nok");
                Assert.True(d.Until(() => server.Count == 2));
                Assert.Contains("/GetFreewayInterChangeId.aspx?", server.Requests[0]);
                Assert.Contains("/GetOneFreewayInformation2.aspx?", server.Requests[1]);
            }
        }

        [Fact]
        public void AnInterchangeMissingFromTheCsvShowsItsRawIdAndFirstField()
        {
            var d = new Device();
            // A reply has three '&'-separated parts; ids X99 and X98 match no known interchange.
            using (Responder.Text("N,N1,N1N00,甲,乙,1000,50&S,N1,X99,乙,甲,1000,90|S,N1,X98&2026/12/14 09:30"))
            {
                d.Run("tap btnN1\ncancel");
                string screen = LoadedList(d);
                Assert.Contains("[0] X99 S Images/red_up.png 50 Images/green_down.png 90\n", screen);
                Assert.Contains("[1] X98 S\n", screen);
            }
        }

        [Fact]
        public void AReplyWithFewerThanThreePartsShowsNoList()
        {
            var d = new Device();
            // Two parts only: the list stays empty and the loading text stays.
            using (var server = Responder.Text("N,N1,N1N00,甲,乙,1000,50&S,N1,N1S00"))
            {
                d.Run("tap btnN1\ncancel");
                Assert.True(d.Until(() => server.Count == 1));
                // Gives the app half a second to handle the reply before checking.
                d.Phone.Pump(500);
            }
            Assert.Empty(d.Find<ListBox>("listBox1").Items);
            Assert.Contains("TextBlock txtLoading: 下載中...", d.Run("show"));
        }

        [Fact]
        public void SpeedBandsChangeColourAtTheirEdges()
        {
            string Arrows(short up, short down)
            {
                // Only the two speeds matter here; the arrows come from them.
                var row = new FreewayData(up, down, "", "", "", true, false, false, "");
                return row.Pic1 + " " + row.Pic2;
            }
            // Speed bands: 0 gives ash, 1 to 60 red, 61 to 80 yellow, 81 and up green; each pair
            // tests one edge.
            Assert.Equal("Images/ash_up.png Images/red_down.png", Arrows(0, 1));
            Assert.Equal("Images/red_up.png Images/yellow_down.png", Arrows(60, 61));
            Assert.Equal("Images/yellow_up.png Images/green_down.png", Arrows(80, 81));
        }
    }
}
