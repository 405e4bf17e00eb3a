// Stand-in for Infragistics.Windows.DataPresenter.ExcelExporter, part of a commercial library that
// no registry serves. Written from its caller in src/ alone: it writes a grid's DataView into a
// worksheet, a header row of labels and then a row per record, raising the events around them.
using System;
using Infragistics.Documents.Excel;

namespace Infragistics.Windows.DataPresenter.ExcelExporter
{
    public class ExportOptions
    {
        public bool ExcludeFieldSettings { get; set; }
        public bool ExcludeFieldLayoutSettings { get; set; }
        public bool ExcludeExpandedState { get; set; }
    }

    public class DataPresenterExcelExporter
    {
        public event EventHandler<HeaderLabelExportedEventArgs> HeaderLabelExported;
        public event EventHandler<CellExportingEventArgs> CellExporting;
        public event EventHandler<CellExportedEventArgs> CellExported;
        public event EventHandler<ExportEndedEventArgs> ExportEnded;

        /// <summary>
        /// In this stub options is never read, so the Exclude settings change nothing, unlike in
        /// the Infragistics exporter, and records are written flat, one row each below the header,
        /// with no child records.
        /// </summary>
        public void Export(XamTreeGrid grid, Worksheet worksheet, ExportOptions options)
        {
            FieldLayout layout = grid.GetFieldLayout();
            for (int column = 0; column < layout.Fields.Count; column++)
            {
                worksheet.Rows[0].Cells[column].Value = layout.Fields[column].Label;
                HeaderLabelExported?.Invoke(this, new HeaderLabelExportedEventArgs(worksheet, 0, column));
            }
            foreach (DataRecord record in grid.GetRecords(layout))
            {
                int row = record.Index + 1;
                for (int column = 0; column < record.Cells.Count; column++)
                {
                    CellExportingEventArgs exporting = new CellExportingEventArgs(worksheet, row, column, record, record.Cells[column].Value);
                    CellExporting?.Invoke(this, exporting);
                    worksheet.Rows[row].Cells[column].Value = exporting.Value;
                    CellExported?.Invoke(this, new CellExportedEventArgs(worksheet, row, column, record, exporting.Value));
                }
            }
            ExportEnded?.Invoke(this, new ExportEndedEventArgs(worksheet.Workbook));
        }
    }

    public class HeaderLabelExportedEventArgs : EventArgs
    {
        public Worksheet CurrentWorksheet { get; }
        public int CurrentRowIndex { get; }
        public int CurrentColumnIndex { get; }

        internal HeaderLabelExportedEventArgs(Worksheet worksheet, int row, int column)
        {
            CurrentWorksheet = worksheet;
            CurrentRowIndex = row;
            CurrentColumnIndex = column;
        }
    }

    public class CellExportingEventArgs : HeaderLabelExportedEventArgs
    {
        public DataRecord Record { get; }
        public object Value { get; set; }

        internal CellExportingEventArgs(Worksheet worksheet, int row, int column, DataRecord record, object value) : base(worksheet, row, column)
        {
            Record = record;
            Value = value;
        }
    }

    public class CellExportedEventArgs : CellExportingEventArgs
    {
        internal CellExportedEventArgs(Worksheet worksheet, int row, int column, DataRecord record, object value) : base(worksheet, row, column, record, value) { }
    }

    public class ExportEndedEventArgs : EventArgs
    {
        public Workbook Workbook { get; }

        internal ExportEndedEventArgs(Workbook workbook)
        {
            Workbook = workbook;
        }
    }
}
