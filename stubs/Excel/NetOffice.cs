// Plain stand-in for Excel, a host program, as NetOffice.ExcelApi shows it: only the types and members that
// NetOfficeExcelWriter and NetOfficeExcelReader call. No COM: "new Application()" makes an in-memory Excel
// whose workbooks are saved and opened as .xlsx files through NPOI (see Book.cs).
using System;
using System.Runtime.InteropServices;
using ExcelStandIn;
using NetOffice.ExcelApi.Enums;

namespace NetOffice.ExcelApi.Enums
{
    public enum XlHAlign
    {
        xlHAlignCenter = -4108,
        xlHAlignLeft = -4131,
        xlHAlignRight = -4152,
    }
}

namespace NetOffice.ExcelApi.Tools.Contribution
{
    /// <summary>
    /// Helpers bound to one Excel application; the writer only makes one.
    /// </summary>
    public class CommonUtils
    {
        private readonly Application application;

        public CommonUtils(Application application)
        {
            this.application = application;
        }
    }
}

namespace NetOffice.ExcelApi
{
    public class Application : IDisposable
    {
        public bool DisplayAlerts { get; set; }
        public Workbooks Workbooks { get; } = new Workbooks();

        /// <summary>
        /// Nothing runs outside this process, so there is nothing to end.
        /// </summary>
        public void Quit()
        {
        }

        public void Dispose()
        {
        }
    }

    public class Workbooks
    {
        public Workbook Add()
        {
            return new Workbook(Book.New());
        }

        public Workbook Open(string Filename)
        {
            return new Workbook(Book.Load(Filename));
        }
    }

    public class Workbook
    {
        private readonly Book book;

        internal Workbook(Book book)
        {
            this.book = book;
        }

        public Sheets Worksheets => new Sheets(book);

        public void SaveAs(object Filename)
        {
            book.Save((string)Filename);
        }

        public void Close()
        {
        }
    }

    public class Sheets
    {
        private readonly Book book;

        internal Sheets(Book book)
        {
            this.book = book;
        }

        public int Count => book.Sheets.Count;

        /// <summary>
        /// 1-based, as in Excel; an index past the last sheet fails as Excel does (DISP_E_BADINDEX).
        /// </summary>
        public object this[object index]
        {
            get
            {
                int i = Convert.ToInt32(index);
                if (i < 1 || i > book.Sheets.Count)
                {
                    throw new COMException("Invalid index.", unchecked((int)0x8002000B));
                }
                return new Worksheet(book.Sheets[i - 1]);
            }
        }
    }

    public class Worksheet
    {
        private readonly Sheet sheet;

        internal Worksheet(Sheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>
        /// One cell by its A1 name, such as "B3".
        /// </summary>
        public Range Range(object Cell1)
        {
            string name = ((string)Cell1).ToUpperInvariant();
            int split = name.IndexOfAny("0123456789".ToCharArray());
            int col = 0;
            foreach (char letter in name.Substring(0, split))
            {
                if (letter < 'A' || letter > 'Z')
                {
                    // Excel refuses a name that is not letters then digits.
                    throw new COMException("Exception from HRESULT: 0x800A03EC", unchecked((int)0x800A03EC));
                }
                col = col * 26 + letter - 'A' + 1;
            }
            int row = int.Parse(name.Substring(split));
            return new Range(new Area(sheet, row, col, row, col));
        }

        public Range Columns => new Range(new Area(sheet, 1, 1, ExcelStandIn.Sheet.MaxRow, ExcelStandIn.Sheet.MaxCol));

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
        /// Columns[n]: the n-th column of this range.
        /// </summary>
        public Range this[object RowIndex]
        {
            get
            {
                int col = area.C1 + Convert.ToInt32(RowIndex) - 1;
                return new Range(new Area(area.Sheet, area.R1, col, area.R2, col));
            }
        }

        public object Value
        {
            get { return area.Value; }
            set { area.Value = value; }
        }

        public Font Font => new Font(area);

        public double ColumnWidth
        {
            get { return area.ColumnWidth; }
            set { area.ColumnWidth = value; }
        }

        public XlHAlign HorizontalAlignment
        {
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

        public bool Underline
        {
            get { return area.First.Underline; }
            set { area.Each(c => c.Underline = value); }
        }

        public double Size
        {
            get { return area.First.Size; }
            set { area.Each(c => c.Size = value); }
        }

        /// <summary>
        /// Kept with the cell; the saved file leaves font colours at their default.
        /// </summary>
        public int Color
        {
            get { return area.First.Color; }
            set { area.Each(c => c.Color = value); }
        }
    }
}
