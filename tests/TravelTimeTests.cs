/*
 * Tests the travel-time page. Picking a start and an end and searching shows both names, the
 * minutes returned by the service and the update time. Searching without two different points
 * gives a message instead. Each list highlights only its own last selected row.
 */
using System.Windows.Controls;
using Xunit;

namespace i68.Tests
{
    public class TravelTimeTests
    {
        [Fact]
        public void TwoPointsPickedShowTheirNamesAndTheMinutesOfTheService()
        {
            var d = new Device();
            d.Run("menu 旅行時間\nselect listStart 0\nselect listEnd 3\ntap btnSearch");
            var minutes = d.Find<TextBlock>("txtMinutes");
            // The minutes arrive after a service call; wait until the text is set.
            Assert.True(d.Until(() => minutes.Text != null));
            // The section times are 6.7 + 12.5 + 15.6 + 12.1 = 46.9 minutes, shown rounded to 47.
            string screen = d.Run("show");
            Assert.Contains("txtStart: 基隆市", screen);
            Assert.Contains("txtEnd: 桃園市", screen);
            // 基隆端 to 桃園 southbound: 10.6 km at 95, 12.5 at 60, 9.9 at 38, 16.1 at 80 km/h.
            Assert.Contains("txtMinutes: 47 分鐘", screen);
            Assert.Matches(@"txtUpdateTime: 更新時間: \d{4}/\d\d/\d\d \d\d:\d\d", screen);
        }

        [Fact]
        public void SearchAsksForTwoDifferentPoints()
        {
            var d = new Device();
            // Only a start point picked: the app asks for both points.
            Assert.Contains("請選擇起迄點", d.Run("menu 旅行時間\nselect listStart 2\ntap btnSearch"));
            string screen = d.Run("select listEnd 2\ntap btnSearch");
            // Start and end both at index 2: the app asks for different points and stays on the
            // page.
            Assert.Contains("請選擇不同起迄點", screen);
            Assert.DoesNotContain("navigated", screen);
        }

        [Fact]
        public void EachListHighlightsOnlyItsLastTappedRow()
        {
            // A tap on a list that selects no row highlights none.
            var d = new Device();
            // Splitting at the listEnd header separates the two lists' printed rows.
            string[] lists = d.Run("menu 旅行時間\nselect listStart -1\nselect listEnd -1\nselect listStart 0\nselect listStart 2\nselect listEnd 1\nshow").Split("ListBox listEnd");
            // Unhighlighted rows are transparent white; the selected row is orange.
            Assert.Contains("[0] #00FFFFFF 基隆市\n", lists[0]);
            Assert.Contains("[2] #C8FF6E00 臺北市\n", lists[0]);
            Assert.Contains("[0] #00FFFFFF 基隆市\n", lists[1]);
            Assert.Contains("[1] #C8FF6E00 新北市\n", lists[1]);
        }
    }
}
