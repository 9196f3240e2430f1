/*
 * Checks that a click on a row of the checks grid fills the detail grid with that check's lines
 * and writes the same lines, tab-separated, to Check.txt. A click on the header row leaves the
 * detail grid empty.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CheckViewer.Tests
{
    public class DetailTests
    {
        [Fact]
        public void AClickedCheckShowsItsLinesAndWritesThemToCheckTxt()
        {
            object afterHeaderClick = "unset";
            string[][] lines = null;
            Ui.Behind(main =>
            {
                SearchTests.Search(main, checkNumber: "1001");
                // Row index -1 is the column header, which must not load any lines.
                Ui.Call(main, "checkNumbersView_CellClick", null, new DataGridViewCellEventArgs(0, -1));
                afterHeaderClick = Ui.Field<DataGridView>(main, "checkDetailView").DataSource;
                Ui.Call(main, "checkNumbersView_CellClick", null, new DataGridViewCellEventArgs(0, 0));
                lines = Ui.Rows(main, "checkDetailView").ToArray();
            });
            Assert.Null(afterHeaderClick);
            Assert.Equal(new[] { "Lemonade", "Soup of the Day", "Fish and Chips", "Staff Discount", "Service Charge", "Cash", "Table 12" },
                lines.Select(line => line[1]));
            Assert.Equal(new[] { "M", "Soup of the Day", "6.00", "Wrong Item" }, lines[1]);
            Assert.Equal(new[] { "D", "Staff Discount", "-1.50", "" }, lines[3]);
            // Each line of the file is one grid row, with its cells joined by tabs.
            Assert.Equal(lines.Select(line => string.Join("\t", line)), File.ReadAllLines("Check.txt"));
        }
    }
}
