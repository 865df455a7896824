/*
 * Exercises the three Excel writers and two readers against real .xlsx files in the temp folder,
 * and checks every result by reading the file back with NPOI. Writer and Reader pick an
 * implementation from a kind string, so each theory runs the same steps over several
 * implementations. The expected cell addresses differ per writer because each one places the title
 * and remarks in its own way. Open loads a saved file fully and then deletes it, so each file can
 * be read only once. Workbook builds a known three-sheet input for the reader tests, and tests
 * that change static ConfigProvider settings restore them in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using Nordabex.Infrastructure.AppHit;
using Nordabex.Infrastructure.Configprovider;
using Nordabex.Infrastructure.Excel;
using Xunit;

namespace Nordabex.Tests.Excel
{
    public class ExcelTests
    {
        /// <summary>
        /// Shared column set with one Text, one Normal and one Currency header, so a single report
        /// covers each column type; the Name column has no Width.
        /// </summary>
        private static readonly List<ExcelHeader> Headers = new List<ExcelHeader>
        {
            new ExcelHeader { Type = ExcelColumType.Text, Text = "Code", Width = 10 },
            new ExcelHeader { Type = ExcelColumType.Normal, Text = "Name" },
            new ExcelHeader { Type = ExcelColumType.Currency, Text = "Total", Width = 12 },
        };

        /// <summary>
        /// A fresh name on each call, made of 32 hex digits from a new GUID, so tests running at
        /// the same time never share a file.
        /// </summary>
        private static string TempFile() => Path.Combine(Path.GetTempPath(), "excel-" + Guid.NewGuid().ToString("N") + ".xlsx");

        /// <summary>
        /// Any kind other than "npoi" or "interop" gives the NetOffice writer, which the theories
        /// pass as "netoffice".
        /// </summary>
        private static IExcelWriter Writer(string kind, string path) =>
            kind == "npoi" ? new NpoiExcelWriter(path) : kind == "interop" ? (IExcelWriter)new ExcelWriter(path) : new NetOfficeExcelWriter(path);

        /// <summary>
        /// Only two readers exist here: "npoi" picks NPOI and every other kind picks NetOffice.
        /// </summary>
        private static IExcelReader Reader(string kind) => kind == "npoi" ? (IExcelReader)new NpoiExcelReader() : new NetOfficeExcelReader();

        /// <summary>
        /// Reads the saved file back with NPOI: cell by A1 name, null when absent.
        /// </summary>
        private static Func<string, ICell> Open(string path)
        {
            IWorkbook book;
            using (var file = File.OpenRead(path)) book = new XSSFWorkbook(file);
            // Deleting here cleans up after every writer test. The sheet stays usable because the
            // workbook was already read into memory from the closed stream.
            File.Delete(path);
            ISheet sheet = book.GetSheetAt(0);
            return name =>
            {
                var at = new CellReference(name);
                // An absent row gives null through ?., and an absent cell in an existing row also
                // comes back null, so a wrong address shows up as a null cell.
                return sheet.GetRow(at.Row)?.GetCell(at.Col);
            };
        }

        /// <summary>
        /// Title and remarks land in different cells per writer. NPOI puts the title in A2 and the
        /// others put it in B1. After StartIndex(10) the remarks go to row 11, while NetOffice,
        /// given no StartIndex, puts them in B8.
        /// </summary>
        [Theory]
        [InlineData("npoi", "A2", 10, "A11")]
        [InlineData("interop", "B1", 10, "B11")]
        [InlineData("netoffice", "B1", 0, "B8")]
        public void Writer_SavesReport(string kind, string titleCell, int startIndex, string remarkCell)
        {
            string path = TempFile();
            IExcelWriter writer = Writer(kind, path);
            writer.SetTitle("Sales report");
            writer.SetHeader(Headers);
            writer.SetBody(new List<string> { "007", "Tea", "1234.5" });
            writer.SetBody(new List<string> { "010", "Coffee", "99" });
            writer.SetFooter(new List<string> { "", "Sum", "1333.50" });
            // NetOffice passes 0, so StartIndex is never called for it and its remarks stay where
            // that writer places them by itself.
            if (startIndex != 0) writer.StartIndex(startIndex);
            Assert.True(writer.SetRemarks("Checked"));
            Assert.True(writer.Save());

            var cell = Open(path);
            // StartsWith is used because the NetOffice title may carry the computer name on a
            // second line, as NetOfficeWriter_Title_AddsComputerName shows.
            Assert.StartsWith("Sales report", cell(titleCell).StringCellValue);
            // All writers share the grid below the title: headers in row 3, the two body rows in
            // rows 4 and 5, and the footer in row 6.
            Assert.Equal(new[] { "Code", "Name", "Total" }, new[] { cell("A3").StringCellValue, cell("B3").StringCellValue, cell("C3").StringCellValue });
            Assert.Equal("007", cell("A4").StringCellValue);
            Assert.Equal("Coffee", cell("B5").StringCellValue);
            // The Currency column stores "1234.5" and "99" as numbers, while the Text column keeps
            // "007" as text with its leading zeros.
            Assert.Equal(1234.5, cell("C4").NumericCellValue);
            Assert.Equal(99, cell("C5").NumericCellValue);
            Assert.Equal("Sum", cell("B6").StringCellValue);
            Assert.Equal("Checked", cell(remarkCell).StringCellValue);
        }

        /// <summary>
        /// Body text is stored according to the column type. Text keeps "007" as a string, Normal
        /// parses it to the number 7, and with NPOI a Currency value that is not a number stays as
        /// text.
        /// </summary>
        [Theory]
        [InlineData("npoi", ExcelColumType.Text, "007", "007")]
        [InlineData("npoi", ExcelColumType.Normal, "007", 7.0)]
        [InlineData("npoi", ExcelColumType.Currency, "n/a", "n/a")]
        [InlineData("interop", ExcelColumType.Text, "007", "007")]
        [InlineData("interop", ExcelColumType.Normal, "007", 7.0)]
        [InlineData("netoffice", ExcelColumType.Text, "007", "007")]
        [InlineData("netoffice", ExcelColumType.Normal, "007", 7.0)]
        public void Writer_BodyValue_FollowsColumnType(string kind, ExcelColumType type, string value, object expected)
        {
            string path = TempFile();
            IExcelWriter writer = Writer(kind, path);
            writer.SetHeader(new List<ExcelHeader> { new ExcelHeader { Type = type, Text = "Column" } });
            writer.SetBody(new List<string> { value });
            writer.Save();

            // No title is set, yet the NPOI body still starts on row 3, while the other writers
            // put it on row 2.
            ICell cell = Open(path)(kind == "npoi" ? "A3" : "A2");
            // Expected values mix strings and doubles, so the cell is read as an object according
            // to its type. The 7.0 in the data is a double so that it matches NumericCellValue.
            Assert.Equal(expected, cell.CellType == CellType.Numeric ? (object)cell.NumericCellValue : cell.StringCellValue);
        }

        /// <summary>
        /// With no computer name, the title is written as given; otherwise the name follows it on a
        /// new line.
        /// </summary>
        [Theory]
        [InlineData(null, "Report")]
        [InlineData("POS-1", "Report\nPOS-1")]
        public void NetOfficeWriter_Title_AddsComputerName(string computerName, string expected)
        {
            // ComputerName is static configuration, so the old value is put back in finally even
            // when an assert fails.
            string saved = ConfigProvider.ComputerName;
            ConfigProvider.ComputerName = computerName;
            try
            {
                string path = TempFile();
                var writer = new NetOfficeExcelWriter(path);
                writer.SetTitle("Report");
                writer.Save();
                // InlineData must be a constant, so "\n" stands for the platform newline the
                // expected title uses.
                Assert.Equal(expected.Replace("\n", Environment.NewLine), Open(path)("B1").StringCellValue);
            }
            finally
            {
                ConfigProvider.ComputerName = saved;
            }
        }

        /// <summary>
        /// Columns after Z take two letters: header 26 sits in Z, 27 in AA and 28 in AB, and the
        /// body value below them is in row 2.
        /// </summary>
        [Fact]
        public void NetOfficeWriter_ColumnsPastZ_TakeTwoLetters()
        {
            string path = TempFile();
            var writer = new NetOfficeExcelWriter(path);
            writer.SetHeader(Enumerable.Range(1, 28).Select(i => new ExcelHeader { Type = ExcelColumType.Text, Text = "H" + i }).ToList());
            writer.SetBody(Enumerable.Range(1, 28).Select(i => "v" + i).ToList());
            writer.Save();

            var cell = Open(path);
            Assert.Equal(new[] { "H26", "H27", "H28", "v28" }, new[] { cell("Z1"), cell("AA1"), cell("AB1"), cell("AB2") }.Select(c => c.StringCellValue));
        }

        /// <summary>
        /// Three sheets "S0".."S2" of 3x3 cells: text in columns A and B, the number s*100+r*10+c in C.
        /// </summary>
        private static string Workbook()
        {
            string path = TempFile();
            var book = new XSSFWorkbook();
            for (int s = 0; s < 3; s++)
            {
                ISheet sheet = book.CreateSheet("S" + s);
                for (int r = 0; r < 3; r++)
                {
                    IRow row = sheet.CreateRow(r);
                    row.CreateCell(0).SetCellValue("s" + s + "r" + r);
                    row.CreateCell(1).SetCellValue("x");
                    // Only column C (index 2) is numeric, and its value is s*100 + r*10 + 2; for
                    // example, sheet 1, row 2 gives 122.
                    row.CreateCell(2).SetCellValue(s * 100 + r * 10 + 2);
                }
            }
            using (var file = File.Create(path)) book.Write(file);
            return path;
        }

        /// <summary>
        /// GetPageSheet takes a zero-based sheet index but returns a one-based grid. Page 1 is
        /// sheet S1, and grid[3,3] is its third row, column C, which is 100 + 20 + 2 = 122.
        /// </summary>
        [Theory]
        [InlineData("npoi")]
        [InlineData("netoffice")]
        public void Reader_ReadsSheets(string kind)
        {
            string path = Workbook();
            IExcelReader reader = Reader(kind);
            Assert.True(reader.SetPath(path));
            Assert.Equal(3, reader.CountPage());

            object[,] grid = reader.GetPageSheet(1);
            Assert.Equal(new[] { 1, 3, 1, 3 }, new[] { grid.GetLowerBound(0), grid.GetUpperBound(0), grid.GetLowerBound(1), grid.GetUpperBound(1) });
            Assert.Equal("s1r0", grid[1, 1]);
            Assert.Equal(122.0, grid[3, 3]);
            // GetSheetData is checked only for NetOffice. all[2][2,1] is sheet S2, first column of
            // its second row.
            if (kind == "netoffice")
            {
                List<object[,]> all = reader.GetSheetData();
                Assert.Equal(3, all.Count);
                Assert.Equal("s2r1", all[2][2, 1]);
            }
            reader.Dispose();
            File.Delete(path);
        }

        [Theory]
        [InlineData("npoi")]
        [InlineData("netoffice")]
        public void Reader_PagePastLast_Throws(string kind)
        {
            string path = Workbook();
            IExcelReader reader = Reader(kind);
            reader.SetPath(path);
            // With three sheets the zero-based indexes end at 2, so page 3 must throw; any
            // exception type is accepted because the two readers differ.
            Assert.ThrowsAny<Exception>(() => reader.GetPageSheet(3));
            reader.Dispose();
            File.Delete(path);
        }

        [Fact]
        public void NetOfficeReader_FailedSetPath_DisposesQuietly()
        {
            var reader = new NetOfficeExcelReader();
            // The temp name is never created, so SetPath returns false, and Dispose must still not
            // throw afterwards.
            Assert.False(reader.SetPath(TempFile()));
            reader.Dispose();
        }
    }

    /// <summary>
    /// ExcelReader logs through AppHit, which the Infrastructure tests also set up: run beside them, not at once.
    /// </summary>
    [Collection("Infrastructure")]
    public class ExcelReaderTests
    {
        /// <summary>
        /// The file does not exist and SetPath is expected to return false; the error is expected
        /// in AppHit's log under the RootPath set here.
        /// </summary>
        [Fact]
        public void ExcelReader_NoComExcel_SetPathFalseAndLogs()
        {
            // A fresh root for each run, so the AppHit log folder holds only this test's file.
            string root = Path.Combine(Path.GetTempPath(), "excel-" + Guid.NewGuid().ToString("N"));
            string saved = ConfigProvider.RootPath;
            ConfigProvider.RootPath = root;
            try
            {
                AppHit.Instance.Init();
                var reader = new ExcelReader();
                Assert.False(reader.SetPath(Path.Combine(root, "book.xlsx")));
                reader.Dispose();

                string line = "";
                // The log is written in the background, so it is polled for at most 100 × 50 ms =
                // 5 s until the error text appears.
                for (int i = 0; i < 100 && !line.Contains("Error reading file"); i++)
                {
                    Thread.Sleep(50);
                    line = Directory.GetFiles(Path.Combine(root, "AppHit"), "*.log").Select(File.ReadAllText).FirstOrDefault() ?? "";
                }
                // Log lines are split on pipes: field 1 holds the level and field 3 holds the
                // message.
                string[] parts = line.Trim().Split('|');
                Assert.Equal("Error", parts[1]);
                Assert.StartsWith("Error reading file: ", parts[3]);
            }
            finally
            {
                ConfigProvider.RootPath = saved;
            }
        }
    }
}
