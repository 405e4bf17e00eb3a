/*
 * Tests the file dialogs, the clipboard cache, the wait cursor and the worksheet export against
 * real desktop state. Each file-dialog test calls AnswerDialog before the call that opens the
 * dialog. That call blocks until the dialog closes. Meanwhile a Windows Forms timer finds the open
 * dialog, records its filter in shownFilter, fills in a name and clicks a button, so the call
 * returns with that answer.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Dalrilia.Common.Tests
{
    /// <summary>
    /// Clipboard and cursor are shared by the whole process, so these tests run one at a time.
    /// </summary>
    public class DesktopTests
    {
        /// <summary>
        /// Holds the filter text of the dialog AnswerDialog last answered. The timer tick sets it,
        /// and the test reads it once the dialog call has returned.
        /// </summary>
        private static string shownFilter;

        /// <summary>
        /// Once the dialog with this title is open, notes the filter it shows, types the file name
        /// (when given) and clicks the button, as a user would.
        /// </summary>
        private static void AnswerDialog(string title, string fileName, string button)
        {
            // A Windows Forms timer ticks in this thread's message loop. The open dialog keeps
            // that loop running, so the tick can reach the dialog while GetLoadPath or GetSavePath
            // is still blocked.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == title);
                if (dialog == null)
                    return;
                // Stopping before acting means a later tick cannot click again in another dialog
                // with the same title.
                timer.Stop();
                Control[] controls = dialog.Controls.Cast<Control>().ToArray();
                // The first ComboBox is read as the filter and the last one takes the file name,
                // going by the order of the dialog's controls.
                shownFilter = controls.First(c => c.GetType() == typeof(ComboBox)).Text;
                if (fileName != null)
                    controls.Last(c => c.GetType() == typeof(ComboBox)).Text = fileName;
                ((Button)controls.First(c => c.Text == button)).PerformClick();
            };
            timer.Start();
        }

        [Fact]
        public void GetLoadPathGivesTheChosenFile()
        {
            string forecast = Path.GetFullPath("chosen.f5.xml");
            File.WriteAllText(forecast, "<forecast/>");

            AnswerDialog("Open forecast", forecast, "Open");
            Assert.Equal(forecast, FileHandler.GetLoadPath("Open forecast", FileFilter.XML));
            Assert.Equal("XML files (*.xml)", shownFilter);

            AnswerDialog("Open forecast", null, "Cancel");
            Assert.Null(FileHandler.GetLoadPath("Open forecast", FileFilter.XML));
        }

        [Fact]
        public void GetSavePathOffersTheGivenFileName()
        {
            AnswerDialog("Export to Excel", null, "Save");

            Assert.EndsWith("/report.xlsx", FileHandler.GetSavePath("Export to Excel", FileFilter.EXCEL, "report.xlsx"));
            Assert.Equal("Excel Files (*.xls*)", shownFilter);
        }

        [Fact]
        public void ClipboardCacheSetsGetsAndClearsText()
        {
            ClipboardCache.SetText("forecast\t1");
            Assert.Equal("forecast\t1", ClipboardCache.GetText());

            ClipboardCache.Clear();
            Assert.Equal("", ClipboardCache.GetText());
        }

        [Fact]
        public void WaitCursorShowsUntilDisposed()
        {
            Cursor before = Cursor.Current;
            using (new WaitCursor())
            {
                Assert.Same(Cursors.WaitCursor, Cursor.Current);
            }
            Assert.Same(before, Cursor.Current);
        }

        [Fact]
        public void ExportCopiesTheVisibleRowsOfADataView()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Name");
            table.Columns.Add("Amount", typeof(int));
            table.Rows.Add("Sales", 100);
            table.Rows.Add("Costs", -40);
            // The filter leaves only the Sales row. The expected clipboard text is therefore the
            // header line and that row, tab-separated with CRLF line ends, and Costs is absent.
            DataView view = new DataView(table) { RowFilter = "Amount > 0" };

            WorkSheetExporter.Export(view);

            Assert.Equal("Name\tAmount\r\nSales\t100\r\n", ClipboardCache.GetText());
        }
    }
}
