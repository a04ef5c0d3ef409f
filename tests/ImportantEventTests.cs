/*
 * Tests the important-events page. Incidents load into listBox1 with long text cut short under a
 * down arrow. Selecting a row shows its whole text with an up arrow, and selecting again, or
 * selecting another row, collapses it. Returning to the page reloads the list.
 */
using System.Windows.Controls;
using Xunit;

namespace i68.Tests
{
    public class ImportantEventTests
    {
        [Fact]
        public void IncidentsListAndATapOpensOrClosesARowsWholeText()
        {
            var d = new Device();
            d.Run("menu 重大事件");
            Assert.True(d.ListFilled());
            var list = d.Find<ListBox>("listBox1");
            string screen = d.Run("show");
            Assert.DoesNotContain("txtLoading", screen);
            // A long description is cut to its start plus "...".
            Assert.Contains("[0] 國道1號,北向 汐止 12.5K 內側車道小客車追撞事故 占用內側車道 請... Images/down.png\n", screen);
            Assert.Contains("[1] 國道3號,南向 木柵 22.0K 外側車道道路施工 請減速 Images/down.png\n", screen);
            // No place, and 路段擁塞 in the description: the description without it is the caption.
            Assert.Contains("[2] 北向 頭城至坪林 北向 頭城至坪林路段擁塞 Images/down.png\n", screen);
            Assert.Equal(4, list.Items.Count);

            const string Whole = "[0] 國道1號,北向 汐止 12.5K 內側車道小客車追撞事故 占用內側車道 請用路人減速慢行注意安全 Images/up.png\n";
            // The first selection of row 0 expands it; the second selection collapses it.
            Assert.Contains(Whole, d.Run("select listBox1 0\nshow"));
            Assert.Contains("[0] 國道1號,北向 汐止 12.5K 內側車道小客車追撞事故 占用內側車道 請... Images/down.png\n", d.Run("select listBox1 0\nshow"));

            // Expanding row 0 and then selecting row 3 leaves only row 3 expanded.
            screen = d.Run("select listBox1 0\nselect listBox1 3\nshow");
            Assert.DoesNotContain(Whole, screen);
            Assert.Contains("[3] 台9線,南向 蘇花公路 120K 落石坍方 雙向交通管制 請改道行駛台2線 Images/up.png\n", screen);
        }

        [Fact]
        public void BackOnTheListLoadsItAgainAndATapOnNoRowLeavesItAsItIs()
        {
            var d = new Device();
            d.Run("menu 重大事件");
            Assert.True(d.ListFilled());
            var list = d.Find<ListBox>("listBox1");
            object first = list.ItemsSource;
            // Leaving for 關於 and coming back replaces ItemsSource with a fresh load of the same
            // four rows.
            d.Run("menu 關於\nback");
            Assert.True(d.Until(() => list.ItemsSource != first));
            Assert.Equal(4, list.Items.Count);

            // A selection of -1 (no row) leaves row 0 expanded.
            string screen = d.Run("select listBox1 0\nselect listBox1 -1\nshow");
            Assert.Contains("[0] 國道1號,北向 汐止 12.5K 內側車道小客車追撞事故 占用內側車道 請用路人減速慢行注意安全 Images/up.png\n", screen);
        }
    }
}
