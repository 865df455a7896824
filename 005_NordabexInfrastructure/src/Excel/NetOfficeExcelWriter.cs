/*
 * Writes a report into a new Excel workbook through NetOffice, keeping a one-based row cursor that
 * each Set method writes at and then moves down. SetHeader stores the column headers, and SetBody
 * and SetFooter use them by position to give each cell a text or currency format. Save writes the
 * workbook to the path given to the constructor and then quits Excel, so it is the last call.
 */
using NetOffice.ExcelApi;

namespace Nordabex.Infrastructure.Excel
{
    using NetOffice.ExcelApi.Tools.Contribution;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using Nordabex.Infrastructure.Configprovider;
    using NetOffice.ExcelApi.Enums;

    public class NetOfficeExcelWriter : IExcelWriter
    {
        private int row;
        private Worksheet workSheet;
        private CommonUtils utils;
        private List<ExcelHeader> headers;
        private Workbook workBook;
        private string Path;
        private NetOffice.ExcelApi.Application excelApplication;

        public NetOfficeExcelWriter(string path)
        {
            this.Path = path;
            // Excel rows start at 1, so the first write lands in the top row.
            row = 1;
            this.excelApplication = new NetOffice.ExcelApi.Application();
            excelApplication.DisplayAlerts = false;
            this.utils = new CommonUtils(excelApplication);
            this.workBook = excelApplication.Workbooks.Add();

            this.workSheet = (Worksheet)this.workBook.Worksheets[1];

        }

        public void SetHeader(List<ExcelHeader> header)
        {
            this.headers = header;
            for (int i = 0; i < header.Count(); i++)
            {
                // Header i goes in column i + 1, so the first header fills column A of the current
                // row.
                string celName = this.GetCelName(this.row, i + 1);
                this.workSheet.Range(celName).Value = header[i].Text;
                this.workSheet.Range(celName).Font.Bold = true;
                this.workSheet.Range(celName).HorizontalAlignment = XlHAlign.xlHAlignCenter;

                // A width of 0 leaves Excel's default column width.
                if (header[i].Width != 0)
                {
                    this.workSheet.Columns[i + 1].ColumnWidth = header[i].Width;
                }
            }

            row++;
        }

        public void SetTitle(string content)
        {
            if (!string.IsNullOrEmpty(ConfigProvider.ComputerName))
            {
                // The computer name goes on a second line inside the same title cell.
                content = content + Environment.NewLine + ConfigProvider.ComputerName;
            }
            string celName = this.GetCelName(this.row, 2);
            this.workSheet.Range(celName).Value = content;
            this.workSheet.Range(celName).Font.Bold = true;
            this.workSheet.Range(celName).Font.Size = 14;

            // Moving two rows leaves one blank row under the title, which sits in column B.
            this.row = row + 2;
        }

        public void SetBody(List<string> data)
        {
            for (int i = 0; i < data.Count(); i++)
            {
                string celName = this.GetCelName(row, i + 1);
                this.workSheet.Range(celName).HorizontalAlignment = XlHAlign.xlHAlignLeft;

                // Before SetHeader, headers is null, and cells keep Excel's default format.
                if (this.headers != null)
                {
                    // When data has more items than headers, headers[i] throws; the catch lets
                    // that cell keep the default format and still get its value.
                    try
                    {
                        if (this.headers[i].Type == ExcelColumType.Text)
                        {
                            // '@' is Excel's text format, under which '007' keeps its zeros.
                            this.workSheet.Range(celName).NumberFormat = "@";
                        }
                        else if (this.headers[i].Type == ExcelColumType.Currency)
                        {
                            // Two fixed decimals, so 12.5 shows as 12.50, right-aligned.
                            this.workSheet.Range(celName).NumberFormat = "0.00";
                            this.workSheet.Range(celName).HorizontalAlignment = XlHAlign.xlHAlignRight;
                        }
                    }
                    catch { }
                }

                this.workSheet.Range(celName).Value = data[i];
            }

            row++;
        }

        public void SetFooter(List<string> data)
        {
            for (int i = 0; i < data.Count(); i++)
            {
                string celName = this.GetCelName(row, i + 1);
                // Footer cells are bold, underlined, black and 12 point, with the same per-column
                // formats as the body.
                this.workSheet.Range(celName).Font.Bold = true;
                this.workSheet.Range(celName).Font.Color = Color.Black.ToArgb();
                this.workSheet.Range(celName).Font.Underline = true;
                this.workSheet.Range(celName).Font.Size = 12;
                this.workSheet.Range(celName).HorizontalAlignment = XlHAlign.xlHAlignLeft;

                if (this.headers != null)
                {
                    try
                    {
                        if (this.headers[i].Type == ExcelColumType.Text)
                        {
                            this.workSheet.Range(celName).NumberFormat = "@";
                        }
                        else if (this.headers[i].Type == ExcelColumType.Currency)
                        {
                            this.workSheet.Range(celName).NumberFormat = "0.00";
                            this.workSheet.Range(celName).HorizontalAlignment = XlHAlign.xlHAlignRight;
                        }
                    }
                    catch { }
                }

                // Set after the format, so a text column keeps the value as typed.
                this.workSheet.Range(celName).Value = data[i];
            }
            row++;
        }



        /// <summary>
        /// Saves, then quits Excel even when saving fails, so the writer cannot be used again after
        /// this call.
        /// </summary>
        public bool Save()
        {
            try
            {
                // If SaveAs throws, the finally still quits Excel and the exception reaches the
                // caller, so true comes back only after a successful save.
                this.workBook.SaveAs(this.Path);
            }
            finally
            {
                this.excelApplication.Quit();
                this.excelApplication.Dispose();
            }
            return true;
        }

        /// <summary>
        /// The first argument is the row and the second is the column: (3,
        /// 2) gives "B3"; column 27 onward takes two letters, as "AA".
        /// </summary>
        private string GetCelName(int row, int col)
        {
            // Builds letters right to left in base 26 with no zero digit. For column 28, (27 % 26
            // = 1) gives 'B', then c becomes 1 and gives 'A', so the result is 'AB'; column 703
            // gives 'AAA'. A column of 0 or less gives no letters, only the row number.
            string letters = string.Empty;
            for (int c = col; c > 0; c = (c - 1) / 26)
            {
                letters = Convert.ToChar(65 + (c - 1) % 26).ToString() + letters;
            }
            return letters + row.ToString();
        }

        public bool SetRemarks(string content)
        {
            // Moves down one row before writing, which leaves a blank row above the remark in
            // column B, then moves past the remark.
            this.row = row + 1;
            string celName = this.GetCelName(row, 2);
            this.workSheet.Range(celName).Value = content;
            this.workSheet.Range(celName).Font.Color = Color.Blue.ToArgb();
            this.workSheet.Range(celName).Font.Size = 11;
            row = row + 1;

            return true;
        }

        public void StartIndex(int index)
        {
            // This writer cannot set the row cursor directly; it moves only through the Set
            // methods.
            throw new NotSupportedException();
        }
    }
}
