// Plain stand-in for Excel, a host program, as Microsoft.Office.Interop.Excel shows it: only the types and
// members that ExcelWriter and ExcelReader call. No COM: "new Application()" makes an in-memory Excel whose
// workbooks are saved and opened as .xlsx files through NPOI (see Book.cs).
using System.Collections;
using System.Linq;
using ExcelStandIn;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign
    {
        xlHAlignCenter = -4108,
        xlHAlignLeft = -4131,
    }

    public enum XlPlatform
    {
        xlWindows = 2,
    }

    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1,
    }

    public class Application
    {
        public bool Visible { get; set; }
        public bool ScreenUpdating { get; set; }
        public bool DisplayAlerts { get; set; }
        public bool UserControl { get; set; }
        public Workbooks Workbooks { get; } = new Workbooks();

        /// <summary>
        /// Nothing runs outside this process, so there is nothing to end.
        /// </summary>
        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        public Workbook Add(object Template)
        {
            return new Workbook(Book.New());
        }

        /// <summary>
        /// Only Filename is used; ReadOnly, Password and the other arguments are ignored, while
        /// Excel applies them.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            return new Workbook(Book.Load(Filename));
        }
    }

    public interface _Workbook
    {
        dynamic ActiveSheet { get; }
        void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local);
        void Close(object SaveChanges, object Filename, object RouteWorkbook);
    }

    public class Workbook : _Workbook
    {
        private readonly Book book;

        internal Workbook(Book book)
        {
            this.book = book;
        }

        /// <summary>
        /// The first sheet: a new or opened workbook shows its first sheet.
        /// </summary>
        public dynamic ActiveSheet => new Worksheet(book.Sheets[0]);

        public Sheets Sheets => new Sheets(book);

        /// <summary>
        /// FileFormat is ignored: the file is always written as .xlsx, whatever the name or format
        /// asked for.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local)
        {
            book.Save((string)Filename);
        }

        /// <summary>
        /// Close does nothing with SaveChanges; Excel saves the workbook first when it is true.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
        }
    }

    public class Sheets : IEnumerable
    {
        private readonly Book book;

        internal Sheets(Book book)
        {
            this.book = book;
        }

        public int Count => book.Sheets.Count;

        public IEnumerator GetEnumerator()
        {
            return book.Sheets.Select(s => new Worksheet(s)).GetEnumerator();
        }
    }

    public interface _Worksheet
    {
        Range Cells { get; }
    }

    public class Worksheet : _Worksheet
    {
        private readonly Sheet sheet;

        internal Worksheet(Sheet sheet)
        {
            this.sheet = sheet;
        }

        public Range Cells => new Range(new Area(sheet, 1, 1, Sheet.MaxRow, Sheet.MaxCol));

        public Range UsedRange => new Range(sheet.Used());
    }

    public class Range
    {
        private readonly Area area;

        internal Range(Area area)
        {
            this.area = area;
        }

        /// <summary>
        /// Cells[row, column] is one cell of this range; assigning to it sets that cell's value.
        /// </summary>
        public dynamic this[object RowIndex, object ColumnIndex]
        {
            get { return new Range(area.Cell(RowIndex, ColumnIndex)); }
            set { area.Cell(RowIndex, ColumnIndex).Value = value; }
        }

        public dynamic Value
        {
            get { return area.Value; }
            set { area.Value = (object)value; }
        }

        public Font Font => new Font(area);

        public double ColumnWidth
        {
            get { return area.ColumnWidth; }
            set { area.ColumnWidth = value; }
        }

        public XlHAlign HorizontalAlignment
        {
            // With no alignment set the stub gives 0, where Excel gives xlHAlignGeneral; like the
            // other getters here it reads only the first cell, where Excel gives null for mixed
            // cells.
            get { return (XlHAlign)area.First.Align; }
            set { area.Each(c => c.Align = (int)value); }
        }

        public string NumberFormat
        {
            get { return area.First.NumberFormat; }
            set { area.Each(c => c.NumberFormat = value); }
        }
    }

    public class Font
    {
        private readonly Area area;

        internal Font(Area area)
        {
            this.area = area;
        }

        public bool Bold
        {
            get { return area.First.Bold; }
            set { area.Each(c => c.Bold = value); }
        }
    }
}
