// Plain stand-in for Excel, a host program: the workbook, sheets and cells that the Interop and NetOffice
// parts below share. Cells live in memory; Save and Load write and read real .xlsx files through NPOI.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace ExcelStandIn
{
    internal class Cell
    {
        public object Value;
        public string NumberFormat = "General";
        public bool Bold, Underline;
        public double Size = 11;
        /// <summary>
        /// Color is kept in memory but Save never writes it, so a font colour is lost in the file,
        /// unlike Excel.
        /// </summary>
        public int Color;
        public int Align;

        /// <summary>
        /// Stores a value as Excel does: text that reads as a number becomes a number unless the cell
        /// is formatted as text ("@"); "" leaves the cell empty.
        /// </summary>
        public void Set(object value)
        {
            if (value is string s && NumberFormat != "@")
            {
                Value = s.Length == 0 ? null : double.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out var d) ? d : (object)s;
            }
            else
            {
                Value = value == null || value is string || value is bool ? value : Convert.ToDouble(value);
            }
        }
    }

    internal class Sheet
    {
        public const int MaxRow = 1048576, MaxCol = 16384;
        public string Name;
        public readonly Dictionary<(int, int), Cell> Cells = new Dictionary<(int, int), Cell>();
        public readonly Dictionary<int, double> Widths = new Dictionary<int, double>();

        /// <summary>
        /// The cell at row, col, made when it is first written.
        /// </summary>
        public Cell At(int row, int col)
        {
            if (!Cells.TryGetValue((row, col), out var cell))
            {
                Cells[(row, col)] = cell = new Cell();
            }
            return cell;
        }

        /// <summary>
        /// The used range: the box around every cell written or formatted, A1 on an empty sheet.
        /// </summary>
        public Area Used()
        {
            if (Cells.Count == 0)
            {
                return new Area(this, 1, 1, 1, 1);
            }
            var keys = Cells.Keys;
            return new Area(this, keys.Min(k => k.Item1), keys.Min(k => k.Item2), keys.Max(k => k.Item1), keys.Max(k => k.Item2));
        }
    }

    /// <summary>
    /// A block of cells, rows R1..R2 and columns C1..C2 (1-based).
    /// </summary>
    internal class Area
    {
        public readonly Sheet Sheet;
        public readonly int R1, C1, R2, C2;

        public Area(Sheet sheet, int r1, int c1, int r2, int c2)
        {
            Sheet = sheet; R1 = r1; C1 = c1; R2 = r2; C2 = c2;
        }

        public Area Cell(object row, object col)
        {
            int r = R1 + Convert.ToInt32(row) - 1, c = C1 + Convert.ToInt32(col) - 1;
            return new Area(Sheet, r, c, r, c);
        }

        /// <summary>
        /// The top-left cell, as read; reading makes no cell.
        /// </summary>
        public Cell First => Sheet.Cells.TryGetValue((R1, C1), out var cell) ? cell : new Cell();

        public void Each(Action<Cell> act)
        {
            for (int r = R1; r <= R2; r++)
                for (int c = C1; c <= C2; c++)
                    act(Sheet.At(r, c));
        }

        /// <summary>
        /// One cell gives its value; more give a 1-based object[,] with null for empty cells.
        /// </summary>
        public object Value
        {
            get
            {
                if (R1 == R2 && C1 == C2)
                {
                    return First.Value;
                }
                var grid = (object[,])Array.CreateInstance(typeof(object), new[] { R2 - R1 + 1, C2 - C1 + 1 }, new[] { 1, 1 });
                for (int r = R1; r <= R2; r++)
                    for (int c = C1; c <= C2; c++)
                        grid[r - R1 + 1, c - C1 + 1] = Sheet.Cells.TryGetValue((r, c), out var cell) ? cell.Value : null;
                return grid;
            }
            set { Each(c => c.Set(value)); }
        }

        public double ColumnWidth
        {
            // A range of several columns reports only its first column's width; Excel gives null
            // when those widths differ.
            get { return Sheet.Widths.TryGetValue(C1, out var w) ? w : 8.43; }
            set { for (int c = C1; c <= C2; c++) Sheet.Widths[c] = value; }
        }
    }

    internal class Book
    {
        public readonly List<Sheet> Sheets = new List<Sheet>();

        public static Book New()
        {
            var book = new Book();
            book.Sheets.Add(new Sheet { Name = "Sheet1" });
            return book;
        }

        public static Book Load(string path)
        {
            var book = new Book();
            using (var file = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                IWorkbook wb = WorkbookFactory.Create(file);
                for (int i = 0; i < wb.NumberOfSheets; i++)
                {
                    ISheet source = wb.GetSheetAt(i);
                    var sheet = new Sheet { Name = source.SheetName };
                    foreach (IRow row in source)
                    {
                        foreach (ICell cell in row)
                        {
                            // Load keeps only numbers, text and true/false, so formulas arrive as
                            // their cached results and bold, alignment and column widths are not
                            // read back, while Excel keeps all of them.
                            var type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
                            object value = type == CellType.Numeric ? cell.NumericCellValue
                                : type == CellType.String ? cell.StringCellValue
                                : type == CellType.Boolean ? (object)cell.BooleanCellValue : null;
                            if (value != null)
                            {
                                var target = sheet.At(row.RowNum + 1, cell.ColumnIndex + 1);
                                target.NumberFormat = cell.CellStyle.GetDataFormatString();
                                target.Value = value;
                            }
                        }
                    }
                    book.Sheets.Add(sheet);
                }
            }
            return book;
        }

        public void Save(string path)
        {
            var wb = new XSSFWorkbook();
            var formats = wb.CreateDataFormat();
            var styles = new Dictionary<string, ICellStyle>();
            foreach (var sheet in Sheets)
            {
                ISheet target = wb.CreateSheet(sheet.Name);
                foreach (var width in sheet.Widths)
                {
                    target.SetColumnWidth(width.Key - 1, (int)Math.Min(255 * 256, width.Value * 256));
                }
                foreach (var item in sheet.Cells.OrderBy(k => k.Key))
                {
                    Cell cell = item.Value;
                    IRow row = target.GetRow(item.Key.Item1 - 1) ?? target.CreateRow(item.Key.Item1 - 1);
                    ICell output = row.CreateCell(item.Key.Item2 - 1);
                    if (cell.Value is double d) output.SetCellValue(d);
                    else if (cell.Value is bool b) output.SetCellValue(b);
                    else if (cell.Value != null) output.SetCellValue(cell.Value.ToString());

                    string key = string.Join("|", cell.NumberFormat, cell.Bold, cell.Underline, cell.Size, cell.Align);
                    if (!styles.TryGetValue(key, out var style))
                    {
                        IFont font = wb.CreateFont();
                        font.IsBold = cell.Bold;
                        font.Underline = cell.Underline ? FontUnderlineType.Single : FontUnderlineType.None;
                        font.FontHeightInPoints = cell.Size;
                        styles[key] = style = wb.CreateCellStyle();
                        style.SetFont(font);
                        style.DataFormat = formats.GetFormat(cell.NumberFormat);
                        style.Alignment = cell.Align == -4108 ? HorizontalAlignment.Center
                            : cell.Align == -4131 ? HorizontalAlignment.Left
                            : cell.Align == -4152 ? HorizontalAlignment.Right : HorizontalAlignment.General;
                    }
                    output.CellStyle = style;
                }
            }
            using (var file = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                wb.Write(file);
            }
        }
    }
}
