/*
 * Exports two data views, a profit-and-loss view and a balance-sheet view, into named worksheets
 * of an Infragistics workbook and saves the workbook to a path. Export reuses or creates each
 * sheet and binds each view to a new XamTreeGrid. It then runs one DataPresenterExcelExporter over
 * both grids, with this instance's handlers attached. The exporter calls those handlers for each
 * header label, before and after each cell is written, and at the end, when the workbook is saved
 * to the path Export stored in WorkBookPath. The cell handlers read each record's NodePath, Name,
 * NodeType and BudgetDataType columns to indent, bold, border and number-format rows.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows;
using Infragistics.Documents.Excel;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.ExcelExporter;

namespace Dalrilia.Common
{
    public class ExcelUtil
    {
        /// <summary>
        /// Export sets this before any export runs, and ExportedComplete reads it. The save target
        /// therefore comes from instance state, not from the event arguments.
        /// </summary>
        public string WorkBookPath = "";

        #region Constants - Balance Sheet

        /// <summary>
        /// These row names are matched against each record's Name column in
        /// CheckBalanceSheetCellFormat by exact, case-sensitive comparison. A row whose Name
        /// differs in case or spacing gets no special styling.
        /// </summary>
        const string TOTAL_FIXED_ASSETS = "TOTAL FIXED ASSETS";
        const string TOTAL_CURRENT_ASSETS = "TOTAL CURRENT ASSETS";
        const string TOTAL_CREDITORS_DUE_WITHIN_ONE_YEAR = "TOTAL CREDITORS DUE WITHIN ONE YEAR";
        const string NET_CURRENT_ASSETS = "NET CURRENT ASSETS";
        const string TOTAL_CREDITORS_DUE_AFTER_ONE_YEAR = "TOTAL CREDITORS DUE AFTER ONE YEAR";
        const string TOTAL_NET_ASSETS = "TOTAL NET ASSETS";
        const string TOTAL_CAPITAL_AND_RESERVES = "TOTAL CAPITAL AND RESERVES";

        #endregion

        #region Constants - Profit and loss

        /// <summary>
        /// These are matched the same way, in CheckProfitAndLossCellFormat.
        /// </summary>
        const string TOTAL_TURNOVER = "TOTAL TURNOVER";
        const string GROSS_PROFIT = "GROSS PROFIT";
        const string TOTAL_OTHER_COSTS = "TOTAL OTHER COSTS";
        const string OPERATING_PROFIT = "OPERATING PROFIT";
        const string NET_PROFIT = "NET PROFIT";
        const string PROFIT_AFTER_TAX = "PROFIT AFTER TAX";
        const string PROFIT_AFTER_TAX_AND_DIVIDEND = "PROFIT AFTER TAX AND DIVIDEND";
        const string ACCUMULATED_PROFIT = "ACCUMULATED PROFIT";

        #endregion

        #region Constants - Common

        /// <summary>
        /// This symbol is inserted into the positive and negative sections of the number format
        /// built in CellExportedEH. The zero section of that format is written as a literal "$0".
        /// </summary>
        const string currencySymbol = "$";
        const NodeType _reportType = NodeType.Undefined;

        #endregion

        /// <summary>
        /// The workbook is changed in place, but the file is written by the ExportEnded handler,
        /// not directly by this method. Only IOException is caught and reported to the user; any
        /// other exception propagates to the caller.
        /// </summary>
        public void Export(Infragistics.Documents.Excel.Workbook workbook, string workBookPath,
            System.Data.DataView pnLViewData, System.Data.DataView balanceSheetViewData)
        {
            try
            {
                WorkBookPath = workBookPath;

                // Creating work sheets
                string sheetName = "ProfitAndLoss";

                Worksheet pnlWorkSheet;

                // A sheet that already has this name is reused rather than added again; otherwise
                // a new sheet with the name is appended.
                if (workbook.Worksheets.Exists(sheetName))
                    pnlWorkSheet = workbook.Worksheets[sheetName];
                else
                    pnlWorkSheet = workbook.Worksheets.Add(sheetName);

                sheetName = "BalanceSheet";
                Worksheet balanceWorksheet;
                if (workbook.Worksheets.Exists(sheetName))
                    balanceWorksheet = workbook.Worksheets[sheetName];
                else
                    balanceWorksheet = workbook.Worksheets.Add(sheetName);

                //  Bind and exporting Excel

                DataPresenterExcelExporter excelExporter = new DataPresenterExcelExporter();

                // Save the workbook when the export ends
                excelExporter.ExportEnded += this.ExportedComplete;
                // The handlers are attached once, to the single exporter used for both grids, so
                // the same indentation and formatting rules apply to both sheets.
                excelExporter.CellExporting += this.CellExportingEH;
                excelExporter.CellExported += this.CellExportedEH;
                excelExporter.HeaderLabelExported += this.HeaderLabelExportedComplete;

                // Setting worksheet print options (ISO A4)
                pnlWorkSheet.PrintOptions.Orientation = Orientation.Portrait;
                pnlWorkSheet.PrintOptions.ScalingType = ScalingType.FitToPages;
                pnlWorkSheet.PrintOptions.PaperSize = PaperSize.A4;
                // The header is set only when the existing one is blank, so a header already on a
                // reused sheet is kept. &L and &20 are Excel header codes for the left section and
                // 20-point text.
                if (string.IsNullOrEmpty(pnlWorkSheet.PrintOptions.Header.Trim()))
                    pnlWorkSheet.PrintOptions.Header = "&L&20" + "Data Export";
                // Only the profit-and-loss sheet gets a header and this vertical page setting; the
                // balance sheet below gets orientation, scaling and paper size only.
                pnlWorkSheet.PrintOptions.MaxPagesVertically = 0;

                // The grid is created in code and never shown. BeginInit followed at once by
                // EndInit completes its initialization before the data source is assigned.
                XamTreeGrid pnlGrid = new XamTreeGrid();
                pnlGrid.BeginInit();
                pnlGrid.EndInit();

                pnlGrid.DataSource = pnLViewData;
                // The same options object is passed to both exports, so field settings, field
                // layout settings and expanded state are all included for both sheets.
                ExportOptions options = new ExportOptions
                {
                    ExcludeFieldSettings = false,
                    ExcludeFieldLayoutSettings = false,
                    ExcludeExpandedState = false
                };

                //Exports an entire XamTreeGrid with respect to relation with data windows.
                excelExporter.Export(pnlGrid, pnlWorkSheet, options);
                XamTreeGrid balanceSheetGrid = new XamTreeGrid();

                balanceSheetGrid.BeginInit();
                balanceSheetGrid.EndInit();

                balanceSheetGrid.DataSource = balanceSheetViewData;

                //ISO A4
                balanceWorksheet.PrintOptions.Orientation = Orientation.Portrait;
                balanceWorksheet.PrintOptions.ScalingType = ScalingType.FitToPages;
                balanceWorksheet.PrintOptions.PaperSize = PaperSize.A4;

                // This second export uses the same exporter, so any ExportEnded it raises also
                // reaches ExportedComplete and saves to the same WorkBookPath.
                excelExporter.Export(balanceSheetGrid, balanceWorksheet, options);
            }
            catch (System.IO.IOException ex)
            {
                // IOException is the only failure reported. The dialog blocks until it is
                // dismissed, and the method then returns normally, so callers cannot tell that the
                // export failed.
                MessageBox.Show("An error occured while using the template: \r\n\r\n" + ex.Message
                                + "\r\n\r\nIf you have any Excel files open, close them and try again.", "Excel Export", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Centers each exported header label by looking up the worksheet cell at the row and
        /// column index the exporter reports.
        /// </summary>
        void HeaderLabelExportedComplete(object sender, HeaderLabelExportedEventArgs e)
        {
            e.CurrentWorksheet.Rows[e.CurrentRowIndex].Cells[e.CurrentColumnIndex].CellFormat.Alignment
                 = HorizontalCellAlignment.Center;
        }

        /// <summary>
        /// Writes the whole workbook, both sheets included, to WorkBookPath.
        /// </summary>
        void ExportedComplete(object sender, ExportEndedEventArgs e)
        {
            e.Workbook.Save(WorkBookPath);
        }
        /// <summary>
        /// Runs before each cell is written and replaces the column 0 value with the record's Name,
        /// indented two spaces per level. The level is the number of '/' separators in NodePath:
        /// "a/b/c" splits into 3 parts, so levels is 2 and the name gets 4 leading spaces, while a
        /// path without '/' gets no indent. A null Name becomes an empty string, leaving only the
        /// indent.
        /// </summary>
        private void CellExportingEH(object sender, CellExportingEventArgs e)
        {
            //Number of levels formating from node path
            int levels = e.Record.Cells["NodePath"].Value.ToString().Split('/').Length - 1;

            if (e.CurrentColumnIndex == 0)
                e.Value = new string(' ', levels * 2) + (e.Record.Cells["Name"].Value != null ? e.Record.Cells["Name"].Value.ToString() : "");
        }
        /// <summary>
        /// Runs after each cell is written and adjusts that cell's format in place. Later steps
        /// override earlier ones, so the row-name checks at the end win over the bold, border and
        /// number rules above them.
        /// </summary>
        private void CellExportedEH(object sender, CellExportedEventArgs e)
        {
            IWorksheetCellFormat tmCF = e.CurrentWorksheet.Rows[e.CurrentRowIndex].Cells[e.CurrentColumnIndex].CellFormat;

            // A cell is bolded when NodeType is non-empty and its value, divided by 10000 with
            // integer division, is at most 3. For example, 30500 gives 3 and is bolded, while
            // 40000 gives 4 and is not. The cast requires the column to hold an int.
            if (!string.IsNullOrEmpty(e.Record.Cells["NodeType"].Value.ToString()) &&
                ((int)e.Record.Cells["NodeType"].Value / 10000) <= 3)
                tmCF.Font.Bold = ExcelDefaultableBoolean.True;

            // Any field ending with a '?' will contain a top border
            if (((string)e.Record.Cells["NodePath"].Value).EndsWith("?") && e.CurrentColumnIndex != 0)
                tmCF.TopBorderStyle = CellBorderLineStyle.Thin;

            // Insert format if cell content is decimal
            decimal dVal;
            // BudgetDataType is parsed as an int and cast to NodeType, with an empty value treated
            // as 0. It only decides whether the Memo exclusion below applies.
            NodeType nodeType = (NodeType)(string.IsNullOrEmpty(e.Record.Cells["BudgetDataType"].Value.ToString()) ? 0 : int.Parse(e.Record.Cells["BudgetDataType"].Value.ToString()));
            // Only values whose text parses as a decimal are formatted, so text cells keep their
            // format. Memo rows are skipped even when their values are numeric.
            if (e.Value != null && decimal.TryParse(e.Value.ToString(), out dVal) && nodeType != NodeType.Memo)
            {
                // This is a three-section format: positives show as $1,234, negatives in
                // parentheses as ($1,234), and zero as $0. #,##0 shows whole units with thousands
                // separators, so 1234.6 displays as $1,235.
                tmCF.FormatString = currencySymbol + @"#,##0;(" + currencySymbol + @"#,##0);$0";
                // Negative values are also colored red; the parentheses come from the format
                // string.
                if (dVal < 0)
                    tmCF.Font.ColorInfo = new WorkbookColorInfo(System.Drawing.Color.Red);
            }

            // Both name checks run for every cell on either sheet. A profit-and-loss row name
            // appearing in the balance-sheet view is therefore styled the same way.
            CheckBalanceSheetCellFormat(e, tmCF);
            CheckProfitAndLossCellFormat(e, tmCF);
        }

        /// <summary>
        /// Checks the P and loss cell format.
        /// </summary>
        /// <param name="e">The <see cref="Infragistics.Windows.DataPresenter.ExcelExporter.CellExportedEventArgs"/> instance containing the event data.</param>
        /// <param name="tmCF">The tm CF.</param>
        private void CheckProfitAndLossCellFormat(CellExportedEventArgs e, IWorksheetCellFormat tmCF)
        {
            // Each block compares Name with one constant and, on a match, bolds the cell. Borders
            // are set on every column except 0, so the name column has none. The constants all
            // differ, so at most one block matches a given row.
            if (e.Record.Cells["Name"].Value.ToString() == TOTAL_TURNOVER)
            {
                tmCF.Font.Bold = ExcelDefaultableBoolean.True;
                if (e.CurrentColumnIndex != 0)
                {
                    tmCF.TopBorderStyle = CellBorderLineStyle.Thin;
                    tmCF.BottomBorderStyle = CellBorderLineStyle.Thin;
                }
            }

            if (e.Record.Cells["Name"].Value.ToString() == GROSS_PROFIT)
            {
                tmCF.Font.Bold = ExcelDefaultableBoolean.True;
                if (e.CurrentColumnIndex != 0)
                {
                    tmCF.TopBorderStyle = CellBorderLineStyle.Thin;
                    tmCF.BottomBorderStyle = CellBorderLineStyle.Thin;
                }
            }

            if (e.Record.Cells["Name"].Value.ToString() == TOTAL_OTHER_COSTS)
            {
                tmCF.Font.Bold = ExcelDefaultableBoolean.True;
                if (e.CurrentColumnIndex != 0)
                {
                    tmCF.TopBorderStyle = CellBorderLineStyle.Thin;
                    tmCF.BottomBorderStyle = CellBorderLineStyle.Thin;
                }
            }

            // NET PROFIT gets a double bottom border, unlike the thin bottom border of the three
            // totals above it.
            if (e.Record.Cells["Name"].Value.ToString() == NET_PROFIT)
            {
                tmCF.Font.Bold = ExcelDefaultableBoolean.True;
                if (e.CurrentColumnIndex != 0)
                {
                    tmCF.TopBorderStyle = CellBorderLineStyle.Thin;
                    tmCF.BottomBorderStyle = CellBorderLineStyle.Double;
                }
            }

            // Both after-tax rows get double borders above and below.
            if (e.Record.Cells["Name"].Value.ToString() == PROFIT_AFTER_TAX)
            {
                tmCF.Font.Bold = ExcelDefaultableBoolean.True;
                if (e.CurrentColumnIndex != 0)
                {
                    tmCF.TopBorderStyle = CellBorderLineStyle.Double;
                    tmCF.BottomBorderStyle = CellBorderLineStyle.Double;
                }
            }

            if (e.Record.Cells["Name"].Value.ToString() == PROFIT_AFTER_TAX_AND_DIVIDEND)
            {
                tmCF.Font.Bold = ExcelDefaultableBoolean.True;
                if (e.CurrentColumnIndex != 0)
                {
                    tmCF.TopBorderStyle = CellBorderLineStyle.Double;
                    tmCF.BottomBorderStyle = CellBorderLineStyle.Double;
                }
            }

            // ACCUMULATED PROFIT is bolded, but its borders are explicitly cleared. This also
            // removes a thin top border set earlier by the '?' rule in CellExportedEH.
            if (e.Record.Cells["Name"].Value.ToString() == ACCUMULATED_PROFIT)
            {
                tmCF.Font.Bold = ExcelDefaultableBoolean.True;
                if (e.CurrentColumnIndex != 0)
                {
                    tmCF.TopBorderStyle = CellBorderLineStyle.None;
                    tmCF.BottomBorderStyle = CellBorderLineStyle.None;
                }
            }
        }

        /// <summary>
        /// Checks the balance sheet cell format.
        /// </summary>
        /// <param name="e">The <see cref="Infragistics.Windows.DataPresenter.ExcelExporter.CellExportedEventArgs"/> instance containing the event data.</param>
        /// <param name="tmCF">The tm CF.</param>
        private void CheckBalanceSheetCellFormat(CellExportedEventArgs e, IWorksheetCellFormat tmCF)
        {
            // This follows the same pattern as the profit-and-loss check: bold on every column,
            // borders only on columns other than 0. The first five totals get a thin top border
            // and a double bottom border.
            if (e.Record.Cells["Name"].Value.ToString() == TOTAL_FIXED_ASSETS)
            {
                tmCF.Font.Bold = ExcelDefaultableBoolean.True;
                if (e.CurrentColumnIndex != 0)
                {
                    tmCF.TopBorderStyle = CellBorderLineStyle.Thin;
                    tmCF.BottomBorderStyle = CellBorderLineStyle.Double;
                }
            }

            if (e.Record.Cells["Name"].Value.ToString() == TOTAL_CURRENT_ASSETS)
            {
                tmCF.Font.Bold = ExcelDefaultableBoolean.True;
                if (e.CurrentColumnIndex != 0)
                {
                    tmCF.TopBorderStyle = CellBorderLineStyle.Thin;
                    tmCF.BottomBorderStyle = CellBorderLineStyle.Double;
                }
            }

            if (e.Record.Cells["Name"].Value.ToString() == TOTAL_CREDITORS_DUE_WITHIN_ONE_YEAR)
            {
                tmCF.Font.Bold = ExcelDefaultableBoolean.True;
                if (e.CurrentColumnIndex != 0)
                {
                    tmCF.TopBorderStyle = CellBorderLineStyle.Thin;
                    tmCF.BottomBorderStyle = CellBorderLineStyle.Double;
                }
            }

            if (e.Record.Cells["Name"].Value.ToString() == NET_CURRENT_ASSETS)
            {
                tmCF.Font.Bold = ExcelDefaultableBoolean.True;
                if (e.CurrentColumnIndex != 0)
                {
                    tmCF.TopBorderStyle = CellBorderLineStyle.Thin;
                    tmCF.BottomBorderStyle = CellBorderLineStyle.Double;
                }
            }

            if (e.Record.Cells["Name"].Value.ToString() == TOTAL_CREDITORS_DUE_AFTER_ONE_YEAR)
            {
                tmCF.Font.Bold = ExcelDefaultableBoolean.True;
                if (e.CurrentColumnIndex != 0)
                {
                    tmCF.TopBorderStyle = CellBorderLineStyle.Thin;
                    tmCF.BottomBorderStyle = CellBorderLineStyle.Double;
                }
            }

            // TOTAL NET ASSETS and TOTAL CAPITAL AND RESERVES get double borders above and below.
            if (e.Record.Cells["Name"].Value.ToString() == TOTAL_NET_ASSETS)
            {
                tmCF.Font.Bold = ExcelDefaultableBoolean.True;
                if (e.CurrentColumnIndex != 0)
                {
                    tmCF.TopBorderStyle = CellBorderLineStyle.Double;
                    tmCF.BottomBorderStyle = CellBorderLineStyle.Double;
                }
            }

            if (e.Record.Cells["Name"].Value.ToString() == TOTAL_CAPITAL_AND_RESERVES)
            {
                tmCF.Font.Bold = ExcelDefaultableBoolean.True;
                if (e.CurrentColumnIndex != 0)
                {
                    tmCF.TopBorderStyle = CellBorderLineStyle.Double;
                    tmCF.BottomBorderStyle = CellBorderLineStyle.Double;
                }
            }
        }
    }
}
