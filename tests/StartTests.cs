/*
 * Launches the app twice on one store. The first launch shows the main page's buttons and menu.
 * The second finds the single GPS check item saved by the first.
 */
using Xunit;

namespace i68.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainPageShowsAndTheGpsRowMadeOnFirstLaunchIsFoundOnTheNext()
        {
            string store = Device.NewStore();
            var first = new Device(store);
            // A new store starts with no check items.
            Assert.Empty(App.DataCommand.AllCheckItems);
            string screen = first.Run("show\nquit");

            Assert.Contains("page MainPage", screen);
            foreach (string f in "N1 N2 N3 N4 N5 N6 N8 N10 N1H F66 F76 F82 F86 F88".Split())
                Assert.Contains($"Button btn{f}: {f}\n", screen);
            Assert.Contains("menu: 旅行時間 | 替代道路 | 重大事件 | 關於", screen);

            // The second launch reads back exactly one row, named GPS, and App.itemgps is that
            // same object.
            new Device(store);
            CheckItem row = Assert.Single(App.DataCommand.AllCheckItems);
            Assert.Equal("GPS", row.itemName);
            Assert.Same(row, App.itemgps);
        }
    }
}
