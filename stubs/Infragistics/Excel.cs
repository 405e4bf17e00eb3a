// Stand-in for Infragistics.Documents.Excel, part of a commercial library that no registry serves.
// Written from its callers in src/ alone; Workbook.Save hands the cells, their formats and the
// print options on to ClosedXML, which writes the .xlsx.
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel;

namespace Infragistics.Documents.Excel
{
    /// <summary>
    /// Each enum here holds only a few values; the Infragistics enums have more, such as Landscape
    /// for Orientation.
    /// </summary>
    public enum Orientation { Default, Portrait }
    public enum ScalingType { UseScalingFactor, FitToPages }
    public enum PaperSize { Undefined, A4 }
    public enum HorizontalCellAlignment { Default, Center }
    public enum ExcelDefaultableBoolean { Default, True }
    public enum CellBorderLineStyle { Default, None, Thin, Double }

    public class Workbook
    {
        public WorksheetCollection Worksheets { get; }

        public Workbook()
        {
            Worksheets = new WorksheetCollection(this);
        }

        public void Save(string path)
        {
            using (XLWorkbook xlWorkbook = new XLWorkbook())
            {
                foreach (Worksheet worksheet in Worksheets)
                {
                    IXLWorksheet xlWorksheet = xlWorkbook.Worksheets.Add(worksheet.Name);
                    worksheet.PrintOptions.CopyTo(xlWorksheet.PageSetup);
                    for (int r = 0; r < worksheet.Rows.Count; r++)
                        for (int c = 0; c < worksheet.Rows[r].Cells.Count; c++)
                            worksheet.Rows[r].Cells[c].CopyTo(xlWorksheet.Cell(r + 1, c + 1));
                }
                xlWorkbook.SaveAs(path);
            }
        }
    }

    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        private readonly Workbook _workbook;
        private readonly List<Worksheet> _worksheets = new List<Worksheet>();

        internal WorksheetCollection(Workbook workbook)
        {
            _workbook = workbook;
        }

        public Worksheet this[string name] => _worksheets.First(w => w.Name == name);

        public bool Exists(string name)
        {
            return _worksheets.Any(w => w.Name == name);
        }

        public Worksheet Add(string name)
        {
            Worksheet worksheet = new Worksheet(_workbook, name);
            _worksheets.Add(worksheet);
            return worksheet;
        }

        public IEnumerator<Worksheet> GetEnumerator() => _worksheets.GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Worksheet
    {
        internal Workbook Workbook { get; }
        /// <summary>
        /// Name is internal in this stub, while Infragistics worksheets expose Name publicly.
        /// </summary>
        internal string Name { get; }

        public PrintOptions PrintOptions { get; } = new PrintOptions();
        public GrowingList<WorksheetRow> Rows { get; } = new GrowingList<WorksheetRow>();

        internal Worksheet(Workbook workbook, string name)
        {
            Workbook = workbook;
            Name = name;
        }
    }

    /// <summary>
    /// Rows of a worksheet or cells of a row: reading an index past the end adds the missing items.
    /// </summary>
    public class GrowingList<T> where T : new()
    {
        private readonly List<T> _items = new List<T>();

        public T this[int index]
        {
            get
            {
                while (_items.Count <= index)
                    _items.Add(new T());
                return _items[index];
            }
        }

        internal int Count => _items.Count;
    }

    public class WorksheetRow
    {
        public GrowingList<WorksheetCell> Cells { get; } = new GrowingList<WorksheetCell>();
    }

    public class WorksheetCell
    {
        /// <summary>
        /// Value is internal in this stub, so only code in this assembly sets it; the Infragistics
        /// cell exposes Value publicly.
        /// </summary>
        internal object Value { get; set; }

        public IWorksheetCellFormat CellFormat { get; } = new WorksheetCellFormat();

        internal void CopyTo(IXLCell xlCell)
        {
            xlCell.Value = XLCellValue.FromObject(Value is System.DBNull ? null : Value);
            IWorksheetCellFormat format = CellFormat;
            if (format.Alignment == HorizontalCellAlignment.Center)
                xlCell.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
            if (format.Font.Bold == ExcelDefaultableBoolean.True)
                xlCell.Style.Font.Bold = true;
            if (format.Font.ColorInfo != null)
                xlCell.Style.Font.FontColor = XLColor.FromColor(format.Font.ColorInfo.Color);
            if (format.FormatString != null)
                xlCell.Style.NumberFormat.Format = format.FormatString;
            if (format.TopBorderStyle != CellBorderLineStyle.Default)
                xlCell.Style.Border.TopBorder = ToXL(format.TopBorderStyle);
            if (format.BottomBorderStyle != CellBorderLineStyle.Default)
                xlCell.Style.Border.BottomBorder = ToXL(format.BottomBorderStyle);
        }

        private static XLBorderStyleValues ToXL(CellBorderLineStyle style)
        {
            return style == CellBorderLineStyle.Thin ? XLBorderStyleValues.Thin
                : style == CellBorderLineStyle.Double ? XLBorderStyleValues.Double
                : XLBorderStyleValues.None;
        }
    }

    /// <summary>
    /// This format offers only alignment, bold, font colour, number format and top and bottom
    /// borders; the Infragistics cell format has many more settings, such as fill and left and
    /// right borders.
    /// </summary>
    public interface IWorksheetCellFormat
    {
        HorizontalCellAlignment Alignment { get; set; }
        IWorkbookFont Font { get; }
        string FormatString { get; set; }
        CellBorderLineStyle TopBorderStyle { get; set; }
        CellBorderLineStyle BottomBorderStyle { get; set; }
    }

    public interface IWorkbookFont
    {
        ExcelDefaultableBoolean Bold { get; set; }
        WorkbookColorInfo ColorInfo { get; set; }
    }

    internal class WorksheetCellFormat : IWorksheetCellFormat, IWorkbookFont
    {
        public HorizontalCellAlignment Alignment { get; set; }
        public IWorkbookFont Font => this;
        public string FormatString { get; set; }
        public CellBorderLineStyle TopBorderStyle { get; set; }
        public CellBorderLineStyle BottomBorderStyle { get; set; }
        public ExcelDefaultableBoolean Bold { get; set; }
        public WorkbookColorInfo ColorInfo { get; set; }
    }

    public class WorkbookColorInfo
    {
        internal System.Drawing.Color Color { get; }

        public WorkbookColorInfo(System.Drawing.Color color)
        {
            Color = color;
        }
    }

    public class PrintOptions
    {
        public Orientation Orientation { get; set; }
        public ScalingType ScalingType { get; set; }
        public PaperSize PaperSize { get; set; }
        public string Header { get; set; } = "";
        public int MaxPagesVertically { get; set; } = 1;

        internal void CopyTo(IXLPageSetup pageSetup)
        {
            if (Orientation == Orientation.Portrait)
                pageSetup.PageOrientation = XLPageOrientation.Portrait;
            if (PaperSize == PaperSize.A4)
                pageSetup.PaperSize = XLPaperSize.A4Paper;
            if (ScalingType == ScalingType.FitToPages)
                pageSetup.FitToPages(1, MaxPagesVertically);
            if (Header != "")
                pageSetup.Header.Left.AddText(Header, XLHFOccurrence.AllPages);
        }
    }
}
