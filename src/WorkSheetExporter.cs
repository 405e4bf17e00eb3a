/*
 * Turns grid content into tab-separated text and puts it on the clipboard through ClipboardCache.
 * The DataView overload writes the column names and then each row's values directly. The record
 * overload works in two passes. First, ExportXamDataGridRecords walks the record tree recursively:
 * MakeWorkSheetHeaderRow starts a new FlowDocument Table for each top-level collection, and
 * MakeWorkSheetRow adds one row group per data record, both writing into the last table of a
 * shared list. Export then flattens every Run of every cell into tab-joined lines under a title
 * block, while the previous row's hierarchy level is threaded through all calls by ref to place
 * blank spacer rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Windows;
using Infragistics.Documents.Excel;
using System.Data;
using Infragistics.Windows.DataPresenter;
using System.Windows.Forms;
using System.Windows.Documents;
using System.Windows.Media;

namespace Dalrilia.Common
{
    /// <summary>
    /// All members are static and no state outlives a call; each record export builds its own list
    /// of tables.
    /// </summary>
    public class WorkSheetExporter
    {
        #region Public Members

        /// <summary>
        /// Method to copy a data view to the clipboard as tab-separated text
        /// </summary>
        public static void Export(DataView dataView)
        {
            // The using block disposes the WaitCursor when the export ends, including when it
            // throws.
            using (new WaitCursor())
            {
                // The header line uses the underlying table's column names, and every line ends
                // with CRLF; columns A and B give A, tab, B, CRLF.
                String strExcel = String.Join("\t", dataView.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) + "\r\n";
                // Rows come in the view's sort and filter order, but ItemArray holds every column
                // of the underlying row; DBNull values join as empty fields.
                foreach (DataRowView row in dataView)
                {
                    strExcel += String.Join("\t", row.Row.ItemArray) + "\r\n";
                }
                ClipboardCache.SetText(strExcel);
            }
        }

        /// <summary>
        /// Method to copy data to the clipboard as tab-separated text
        /// </summary>
        public static void Export(RecordCollectionBase Records, Int32 iprevlevel, Boolean firstheader, String default_currency_symbol, String company_name, String sub_heading, String report_name, bool isBalance)
        {
            using (new WaitCursor())
            {
                List<Table> tblReportList = new List<Table>();
                // Builds the tables first. 10 is the field index at which each row resumes after
                // its NAME field, so fields between NAME and index 10 are left out; iprevlevel
                // starts from the caller's value and is passed on by ref.
                ExportXamDataGridRecords(tblReportList, Records, 10, ref iprevlevel, firstheader, default_currency_symbol, isBalance);
                String strExcel = null;
                Boolean isFirst = true;

                // Title block: company, sub heading, blank line, report name, blank line, all
                // before any table rows.
                strExcel += company_name + "\r\n";
                strExcel += sub_heading + "\r\n";
                strExcel += "\r\n";
                strExcel += report_name + "\r\n";
                strExcel += "\r\n";

                // Tables, row groups and rows are read in the order the traversal added them.
                // Spacer rows come out as tabs only, so three empty cells give two tabs and CRLF.
                foreach (Table tbl in tblReportList)
                {
                    foreach (TableRowGroup trg in tbl.RowGroups)
                    {
                        foreach (TableRow tr in trg.Rows)
                        {
                            // Reset for each row so that the row's first Run is written without a
                            // leading tab and every later Run adds one.
                            isFirst = true;
                            foreach (TableCell tc in tr.Cells)
                            {
                                foreach (Block b in tc.Blocks)
                                {
                                    // Each block is cast to Paragraph; the builders below put only
                                    // Paragraphs into cells.
                                    foreach (Inline i in ((Paragraph)b).Inlines)
                                    {
                                        // Bold inlines are opened to their Runs, which is how
                                        // labels, headers, currency cells and blank cells are
                                        // read; plain Runs are indented labels and formatted
                                        // amounts.
                                        if (i is Bold)
                                        {
                                            foreach (Run r in ((Bold)i).Inlines)
                                            {
                                                if (strExcel == null || isFirst)
                                                {
                                                    strExcel += r.Text;
                                                    isFirst = false;
                                                }
                                                else
                                                {
                                                    strExcel += "\t" + r.Text;
                                                }
                                            }
                                        }
                                        else if (i is Run)
                                        {
                                            Run r = (Run)i;
                                            if (strExcel == null || isFirst)
                                            {
                                                strExcel += r.Text;
                                                isFirst = false;
                                            }
                                            else
                                            {
                                                strExcel += "\t" + r.Text;
                                            }
                                        }
                                    }
                                }
                            }
                            // Every table row ends its own line, header, currency and spacer rows
                            // included.
                            strExcel += "\r\n";
                        }
                    }
                }
                ClipboardCache.SetText(strExcel);
            }
        }
        #endregion

        #region Private Members

        #region Indent

        /// <summary>
        /// Returns count spaces; callers pass five per hierarchy level, so level 2 gives 10 spaces.
        /// </summary>
        private static String Indent(Int32 count)
        {
            return "".PadLeft(count, ' ');
        }

        #endregion 

        #region GetHierarchicalLevel

        /// <summary>
        /// Counts the levels above record by walking up: a parent that is exactly a GroupByRecord
        /// is reached through ParentRecord, any other through ParentDataRecord, and each step adds
        /// one. A top-level data record gives 0, and a data record under one top-level group-by row
        /// gives 1.
        /// </summary>
        private static Int32 GetHierarchichalLevel(Record record)
        {
            Int32 iHierarchical = 0;
            while (record.ParentDataRecord != null || record.ParentRecord != null)
            {
                if (record.ParentRecord.GetType() == typeof(GroupByRecord))
                {
                    iHierarchical++;
                    record = record.ParentRecord;
                }
                else
                {
                    iHierarchical++;
                    record = record.ParentDataRecord;
                }
            }
            return iHierarchical;
        }

        #endregion

        #region DisplayBlankRow

        /// <summary>
        /// Inserts a row group at index in the last table holding one row, with one empty bold cell
        /// per column of that table. Callers pass the current row-group count, so the spacer is
        /// appended at the end.
        /// </summary>
        private static void DisplayBlankRow(List<Table> tblReportList, int index)
        {
            tblReportList[tblReportList.Count - 1].RowGroups.Insert(index, new TableRowGroup());
            tblReportList[tblReportList.Count - 1].RowGroups[index].Rows.Add(new TableRow());
            TableRow tr = tblReportList[tblReportList.Count - 1].RowGroups[index].Rows[0];

            for (int i = 0; i < tblReportList[tblReportList.Count - 1].Columns.Count; i++)
            {
                TableCell tc = new TableCell(new Paragraph(new Bold(new Run(""))));
                tc.TextAlignment = TextAlignment.Center;
                tr.Cells.Add(tc);
            }
        }

        #endregion

        #region MakeWorkSheetRow

        /// <summary>
        /// Appends one row for record to the last table, but only when record is exactly a
        /// DataRecord; group-by rows add nothing. The first visible cell becomes the label, later
        /// visible cells become formatted amounts, and the last cell is never written.
        /// </summary>
        private static void MakeWorkSheetRow(List<Table> tblReportList, Record record, int startindex, ref Int32 iprevlevel, bool isBalance)
        {
            Int32 iHierarchichal = GetHierarchichalLevel(record);
            DataRecord DataRecord = record as DataRecord;
            if (record.GetType() == typeof(DataRecord) && DataRecord != null)
            {
                // Two consecutive top-level rows get a blank row between them. The iprevlevel
                // updates below reach later calls through ref.
                if (iprevlevel == iHierarchichal & iprevlevel == 0)
                {
                    DisplayBlankRow(tblReportList, tblReportList.Last().RowGroups.Count());
                }
                tblReportList[tblReportList.Count - 1].RowGroups.Add(new TableRowGroup());
                tblReportList[tblReportList.Count - 1].RowGroups[tblReportList[tblReportList.Count - 1].RowGroups.Count - 1].Rows.Add(new TableRow());
                TableRow tr = tblReportList[tblReportList.Count - 1].RowGroups[tblReportList[tblReportList.Count - 1].RowGroups.Count - 1].Rows[0];

                int count = DataRecord.Cells.Count;
                Double LThickness = 0;
                Double TThickness = 0;
                Double RThickness = 0;
                Double BThickness = 0;
                int iBorderColIndex = 0;
                int iBorderCol = -1;
                // Finds the index of the BORDER cell, or leaves -1 when there is none; it is read
                // on the label cell to set borders for the amounts.
                foreach (Cell d in DataRecord.Cells)
                {
                    if (d.Field.Name == "BORDER")
                    {
                        iBorderCol = iBorderColIndex;
                        break;
                    }
                    iBorderColIndex++;
                }
                // Stops before the last cell, as the header loop stops before the last field, so
                // each row has as many cells as its table has columns.
                for (int i = 0; i < count - 1; i++)
                {
                    if (DataRecord.Cells[i].Field.Visibility == System.Windows.Visibility.Visible)
                    {
                        TableCell tc = null;
                        // An empty row means this is the first visible cell, which holds the
                        // label.
                        if (tr.Cells.Count == 0)
                        {
                            // Top-level labels are bold; nested labels are plain and indented five
                            // spaces per level, so level 2 gets 10 spaces.
                            if (iHierarchichal == 0)
                            {
                                tc = new TableCell(new Paragraph(new Bold(new Run(DataRecord.Cells[i].Value.ToString()))));
                            }
                            else
                            {
                                tc = new TableCell(new Paragraph(new Run(Indent((iHierarchichal) * 5) + DataRecord.Cells[i].Value.ToString())));
                            }
                            // Read by the next call through ref, where the blank-row check
                            // compares against it.
                            iprevlevel = iHierarchichal;
                            tc.TextAlignment = TextAlignment.Left;
                            // BORDER holds four comma-separated numbers in left, top, right,
                            // bottom order, parsed with the current culture; 0,1,0,2 gives a top
                            // of 1 and a bottom of 2. They apply to this row's amount cells, not
                            // its label, and an empty or absent value gives no border.
                            if (iBorderCol >= 0 && DataRecord.Cells[iBorderCol].Value.ToString() != "")
                            {
                                string[] values = DataRecord.Cells[iBorderCol].Value.ToString().Split(',');
                                LThickness = Double.Parse(values[0]);
                                TThickness = Double.Parse(values[1]);
                                RThickness = Double.Parse(values[2]);
                                BThickness = Double.Parse(values[3]);
                            }
                            else
                            {
                                LThickness = 0;
                                TThickness = 0;
                                RThickness = 0;
                                BThickness = 0;
                            }
                        }
                        else
                        {
                            // Three-section format: positives with group separators and a trailing
                            // space, negatives in parentheses, zero as a dash and a space. With a
                            // comma separator, 1234567 gives 1,234,567 plus a space, -2500 gives
                            // (2,500), and 0 gives a dash and a space.
                            tc = new TableCell(new Paragraph(new Run(String.Format("{0:#,### ;(#,###);- }", DataRecord.Cells[i].Value))));
                            tc.TextAlignment = TextAlignment.Right;
                            tc.BorderThickness = new Thickness(LThickness, TThickness, RThickness, BThickness);
                            tc.BorderBrush = Brushes.Black;
                        }
                        tr.Cells.Add(tc);
                    }
                    // Once the NAME field is passed, visible or not, the loop resumes at
                    // startindex and leaves out the fields in between; the header builder does the
                    // same so columns stay aligned.
                    if (DataRecord.Cells[i].Field.Name == "NAME")
                    {
                        i = startindex - 1;
                    }
                }
                // A bordered row is followed by a spacer, and iprevlevel becomes -1 so the next
                // top-level row does not add a second one.
                if ((LThickness + TThickness + RThickness + BThickness) > 0)
                {
                    DisplayBlankRow(tblReportList, tblReportList.Last().RowGroups.Count());
                    iprevlevel = -1;
                }
            }
        }

        #endregion

        #region MakeWorkSheetHeaderRow

        /// <summary>
        /// When firstheader is false, adds a new Table to the end of the list and defines its
        /// columns from the visible fields of record's layout. It then adds two row groups, a bold
        /// label row and a row with the currency symbol over every column but the first; later data
        /// rows go into this table.
        /// </summary>
        private static void MakeWorkSheetHeaderRow(List<Table> tblReportList, Record record, int startindex, Boolean firstheader, String default_currency_symbol, bool isBalance)
        {
            Int32 Cnt = record.FieldLayout.Fields.Count;
            if (firstheader == false)
            {

                tblReportList.Add(new Table());

                List<TableColumn> dcl = new List<TableColumn>();
                GridLengthConverter glc = new GridLengthConverter();
                List<String> header = new List<String>();
                TableRow tr;
                // Layouts with fewer than 12 fields size only the NAME column, at 900. Wider
                // layouts get fixed widths: 198.75 for NAME, 66.25 for a field labelled Total and
                // 53 for the rest.
                if (record.FieldLayout.Fields.Count < 12)
                {
                    // Skips the last field and jumps to startindex after NAME, walking fields the
                    // way MakeWorkSheetRow walks cells.
                    for (int i = 0; i < Cnt - 1; i++)
                    {
                        if (record.FieldLayout.Fields[i].Visibility == System.Windows.Visibility.Visible)
                        {
                            dcl.Add(new TableColumn());
                            header.Add(record.FieldLayout.Fields[i].Label.ToString());
                            if (record.FieldLayout.Fields[i].Name == "NAME")
                            {
                                // dcl and the table's columns grow together, so indexing dcl by
                                // the current column count picks the column just created.
                                dcl[tblReportList[tblReportList.Count - 1].Columns.Count].Width = (GridLength)glc.ConvertFromString("900");
                                i = startindex - 1;
                            }
                            tblReportList[tblReportList.Count - 1].Columns.Add(dcl[tblReportList[tblReportList.Count - 1].Columns.Count]);
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < Cnt - 1; i++)
                    {
                        if (record.FieldLayout.Fields[i].Visibility == System.Windows.Visibility.Visible)
                        {
                            dcl.Add(new TableColumn());
                            header.Add(record.FieldLayout.Fields[i].Label.ToString());
                            if (record.FieldLayout.Fields[i].Name == "NAME")
                            {
                                dcl[tblReportList[tblReportList.Count - 1].Columns.Count].Width = (GridLength)glc.ConvertFromString("198.75");
                                i = startindex - 1;
                            }
                            else if (record.FieldLayout.Fields[i].Label.ToString() == "Total")
                            {
                                dcl[tblReportList[tblReportList.Count - 1].Columns.Count].Width = (GridLength)glc.ConvertFromString("66.25");
                            }
                            else
                            {
                                dcl[tblReportList[tblReportList.Count - 1].Columns.Count].Width = (GridLength)glc.ConvertFromString("53");
                            }
                            tblReportList[tblReportList.Count - 1].Columns.Add(dcl[tblReportList[tblReportList.Count - 1].Columns.Count]);
                        }
                    }
                }

                tblReportList[tblReportList.Count - 1].RowGroups.Add(new TableRowGroup());
                tblReportList[tblReportList.Count - 1].RowGroups[tblReportList[tblReportList.Count - 1].RowGroups.Count - 1].Rows.Add(new TableRow());
                tr = tblReportList[tblReportList.Count - 1].RowGroups[tblReportList[tblReportList.Count - 1].RowGroups.Count - 1].Rows[0];
                foreach (String h in header)
                {
                    TableCell tc = new TableCell(new Paragraph(new Bold(new Run(h))));
                    // The first header cell is left-aligned over the labels; the rest are
                    // right-aligned over the amounts.
                    if (tr.Cells.Count == 0)
                    {
                        tc.TextAlignment = TextAlignment.Left;
                    }
                    else
                    {
                        tc.TextAlignment = TextAlignment.Right;
                    }
                    tr.Cells.Add(tc);
                }
                // Second row: an empty first cell, then the currency symbol over each amount
                // column.
                tblReportList[tblReportList.Count - 1].RowGroups.Add(new TableRowGroup());
                tblReportList[tblReportList.Count - 1].RowGroups[tblReportList[tblReportList.Count - 1].RowGroups.Count - 1].Rows.Add(new TableRow());
                for (int i = 0; i < tblReportList[tblReportList.Count - 1].Columns.Count; i++)
                {
                    if (i == 0)
                    {
                        TableCell tc = new TableCell(new Paragraph(new Bold(new Run(""))));
                        tc.TextAlignment = TextAlignment.Center;
                        // Fetched only when i is 0, from the row just added; later cells go into
                        // the same row. With no columns this row stays empty.
                        tr = tblReportList[tblReportList.Count - 1].RowGroups[tblReportList[tblReportList.Count - 1].RowGroups.Count - 1].Rows[i];
                        tr.Cells.Add(tc);
                    }
                    else
                    {
                        TableCell tc = new TableCell(new Paragraph(new Bold(new Run(default_currency_symbol))));
                        tc.TextAlignment = TextAlignment.Right;
                        tr.Cells.Add(tc);
                    }
                }
                // firstheader is a by-value parameter, so the caller does not see this assignment
                // and passes its own value on every call.
                firstheader = true;
            }
        }


        #endregion

        #region ExportXamDataGridRecords

        /// <summary>
        /// Walks records depth first, adding header and data rows to tblReportList in display
        /// order, with iprevlevel shared by ref across the whole walk. In a GroupByRecordCollection
        /// every group's children are visited whether expanded or not; other collections descend
        /// only into records that have children and are expanded.
        /// </summary>
        private static void ExportXamDataGridRecords(List<Table> tblReportList, RecordCollectionBase records, int startindex, ref Int32 iprevlevel, Boolean firstheader, String default_currency_symbol, bool isBalance)
        {
            if (records.GetType() == typeof(GroupByRecordCollection))
            {
                foreach (GroupByRecord record in records)
                {
                    // Group-by rows add no row themselves, since MakeWorkSheetRow needs an exact
                    // DataRecord; only their data descendants appear.
                    MakeWorkSheetRow(tblReportList, record, startindex, ref iprevlevel, isBalance);
                    if (record.HasChildren)
                    {
                        // Traverse down into the childs 
                        ExportXamDataGridRecords(tblReportList, record.ChildRecords, startindex, ref iprevlevel, firstheader, default_currency_symbol, isBalance);
                    }
                }
            }
            else
            {
                foreach (Record record in records)
                {
                    DataRecord DataRecord = record as DataRecord;
                    int lvl = GetHierarchichalLevel(record);
                    // A header is emitted before the first top-level data record of each
                    // collection, so each top-level collection starts a new table. In a grouped
                    // grid, the first data record under a group starts the first table.
                    if (DataRecord != null && record.Index == 0 && (lvl == 0 || tblReportList.Count == 0))
                    {
                        MakeWorkSheetHeaderRow(tblReportList, record, startindex, firstheader, default_currency_symbol, isBalance);
                    }

                    MakeWorkSheetRow(tblReportList, record, startindex, ref iprevlevel, isBalance);

                    if (record.HasChildren && record.IsExpanded)
                    {
                        if (DataRecord != null)
                        {
                            // For a data record the walk continues into the child records of the
                            // last ChildRecords entry, so only that one child collection is
                            // exported.
                            ExportXamDataGridRecords(tblReportList, DataRecord.ChildRecords[DataRecord.ChildRecords.Count - 1].ChildRecords, startindex, ref iprevlevel, firstheader, default_currency_symbol, isBalance);
                        }
                        else
                        {
                            var gbr = record as GroupByRecord;
                            ExportXamDataGridRecords(tblReportList, gbr.ChildRecords, startindex, ref iprevlevel, firstheader, default_currency_symbol, isBalance);
                        }
                    }
                }
            }
        }

        #endregion

        #endregion

    }
}
