/*
 * Builds an .xlsx workbook in memory with NPOI on one sheet, keeping a zero-based row cursor that
 * each Set method writes at and then advances. SetHeader must come before SetBody, since body
 * cells read their header by position to choose numeric or text storage and currency alignment.
 * Save writes the whole workbook to the path given to the constructor.
 */
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.IO;

namespace Nordabex.Infrastructure.Excel
{
    public class NpoiExcelWriter : IExcelWriter
    {
        /// <summary>
        /// NPOI rows count from 0, so starting at 1 leaves the sheet's top row empty unless
        /// StartIndex moves the cursor.
        /// </summary>
        private int rowIndex = 1;
        private string _excelFilePath = null;
        private XSSFWorkbook workbook;
        private ISheet _sheet;
        private List<ExcelHeader> _header;
        private ICellStyle currencyCellStyle;

        public NpoiExcelWriter(string path)
        {
            this._excelFilePath = path;
            this.workbook = new XSSFWorkbook();
            this._sheet = workbook.CreateSheet("Sheet 1");


            // One shared style serves every currency cell; it only right-aligns and sets no number
            // format.
            currencyCellStyle = workbook.CreateCellStyle();
            currencyCellStyle.Alignment = HorizontalAlignment.Right;

        }

        public bool Save()
        {


            // FileMode.Create replaces any existing file at the path.
            using (FileStream fileData = new FileStream(this._excelFilePath, FileMode.Create))
            {
                this.workbook.Write(fileData);
            }


            return true;
        }

        public void SetBody(List<string> data)
        {

            var cellIndex = 0;
            IRow row = this._sheet.CreateRow(this.rowIndex);

            foreach (var item in data)
            {
                // This is outside the try, so it throws when SetHeader has not been called or when
                // there are more items than headers.
                var header = this._header[cellIndex];
                var cell = row.CreateCell(cellIndex);

                double val;
                // Numbers parse with the current culture; in a non-text column '12.50' is stored
                // as the number 12.5, while a text column keeps '007' as a string.
                if (header.Type != ExcelColumType.Text && double.TryParse(item, out val))
                {
                    cell.SetCellValue(val);

                }
                else
                {
                    cell.SetCellValue(item);
                }

                try
                {
                    if (header.Type == ExcelColumType.Currency)
                    {
                        cell.CellStyle = currencyCellStyle;

                    }
                }
                catch
                {

                }
                cellIndex++;
            }

            this.rowIndex++;

        }

        public void SetFooter(List<string> data)
        {
            var cellIndex = 0;
            IRow row = this._sheet.CreateRow(this.rowIndex);

            foreach (var item in data)
            {
                var cell = row.CreateCell(cellIndex);

                // Each footer cell gets its own bold 14 point font and style.
                IFont font = this.workbook.CreateFont();
                font.FontHeightInPoints = 14;
                font.FontName = "Calibri";
                font.IsBold = true;
                ICellStyle style = this.workbook.CreateCellStyle();
                style.SetFont(font);

                cell.CellStyle = style;

                cell.SetCellValue(item);


                cellIndex++;
            }

            this.rowIndex++;
        }

        public void SetHeader(List<ExcelHeader> header)
        {
            this._header = header;
            var cellIndex = 0;
            IRow row = this._sheet.CreateRow(this.rowIndex);
            foreach (var item in header)
            {
                var cell = row.CreateCell(cellIndex);
                cell.SetCellValue(item.Text);

                // Widths are set in 1/256 of a character, so Width 20 gives 4000, about 15.6
                // characters; Width 0 gives a zero-width column.
                this._sheet.SetColumnWidth(cellIndex, (item.Width) * 200);


                IFont font = this.workbook.CreateFont();
                font.FontHeightInPoints = 11;
                font.FontName = "Calibri";
                font.IsBold = true;
                ICellStyle style = this.workbook.CreateCellStyle();
                style.SetFont(font);

                cell.CellStyle = style;

                cellIndex++;
            }

            this.rowIndex++;
        }

        public bool SetRemarks(string content)
        {
            // Remarks go in column A with the default style.
            this._sheet.CreateRow(rowIndex).CreateCell(0).SetCellValue(content);
            this.rowIndex++;

            return true;
        }

        public void SetTitle(string content)
        {
            var cellIndex = 0;


            IFont titleFront = this.workbook.CreateFont();
            // Titles use an 18 point bold font in column A, larger than the header's 11 and the
            // footer's 14.
            titleFront.FontHeightInPoints = 18;
            titleFront.FontName = "Calibri";
            titleFront.IsBold = true;
            ICellStyle titleStyle = this.workbook.CreateCellStyle();
            titleStyle.SetFont(titleFront);

            var cell = this._sheet.CreateRow(this.rowIndex).CreateCell(cellIndex);
            cell.CellStyle = titleStyle;
            cell.SetCellValue(content);

            this.rowIndex++;
        }

        public void StartIndex(int index)
        {
            // Sets the zero-based row for the next write, so StartIndex(0) writes into the top
            // row.
            this.rowIndex = index;
        }
    }
}
