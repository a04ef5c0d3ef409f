/*
 * Tests the 關於 page in two ways: its GPS checkbox, and its menu. The checkbox setting is kept in
 * isolated storage, so it survives new launches that reuse the same store directory. The setting
 * then decides whether tapping a freeway button asks before locating. The page's menu leads to the
 * same pages as the main page's menu.
 */
using Xunit;

namespace i68.Tests
{
    public class AboutTests
    {
        /// <summary>
        /// Passed to Device as PHONE_LOCATION; with it the N1 list scrolls to row 2, 圓山.
        /// </summary>
        const string NearYuanshan = "25.0735,121.5230";
        const string Prompt = "是否自動使用GPS?";

        [Fact]
        public void TheGpsSettingIsKeptAndFreewayInfoFollowsIt()
        {
            // One store directory shared by every launch in this test, so a tick saved by one
            // launch is read by the next.
            string store = Device.NewStore();
            var d = new Device(store, NearYuanshan);
            Assert.Contains("CheckBox chkGps: 自動使用GPS搜尋最近交流道 [x]", d.Run("menu 關於\ntap chkGps\nshow\nquit"));

            d = new Device(store, NearYuanshan);
            Assert.Contains("chkGps: 自動使用GPS搜尋最近交流道 [x]", d.Run("menu 關於\nshow\nback"));
            // With the box ticked, no prompt appears and locating goes ahead.
            Assert.DoesNotContain(Prompt, d.Run("tap btnN1"));
            Assert.True(d.ListFilled());
            Assert.Contains("scrolled to 2", d.Run("show"));

            // Unticking and quitting, then launching on the same store, brings the prompt back;
            // cancelling it means no locating (no 定位中).
            d.Run("back\nmenu 關於\ntap chkGps\nquit");
            d = new Device(store, NearYuanshan);
            Assert.Contains(Prompt, d.Run("tap btnN1\ncancel"));
            Assert.DoesNotContain("定位中", d.Run("show"));
        }

        [Fact]
        public void TheMenuOpensTheSamePagesAsMainPagesMenu()
        {
            var d = new Device();
            Assert.Contains("navigated to /TravelTime.xaml", d.Run("menu 關於\nmenu 旅行時間"));
            Assert.Contains("navigated to /SubstitureRoad.xaml", d.Run("back\nmenu 替代道路"));
            Assert.Contains("navigated to /ImportantEvent.xaml", d.Run("back\nmenu 重大事件"));
        }
    }
}
