/*
 * Reads .xlsx files in memory with NPOI: SetPath loads the whole workbook from the file, and
 * GetPageSheet copies one sheet into a grid whose indexes start at 1. The grid's width comes from
 * the first row's cells and its height from the last row number, so the first row acts as a
 * header.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;

namespace Nordabex.Infrastructure.Excel
{
    public class NpoiExcelReader:IExcelReader
    {
        private XSSFWorkbook _xssfwb;

        public int CountPage()
        {
            return this._xssfwb.NumberOfSheets;
        }

        public void Dispose()
        {
            this._xssfwb.Close();
        }

        public object[,] GetPageSheet(int page)
        {
            ISheet sheet = this._xssfwb.GetSheetAt(page);
            // This runs outside the try, so a sheet with no first row throws here. Only defined
            // cells are counted, so gaps in the first row narrow the grid.
            var cells = sheet.GetRow(0).Cells;
            var lastRow = sheet.LastRowNum+1;
            var columnCount = cells.Count();

            // Lower bounds are 1 in both dimensions: with LastRowNum 9 and 4 first-row cells, the
            // grid runs [1..10, 1..4].
            var data = Array.CreateInstance(typeof(object),new int[] {lastRow,columnCount},new int[]{1,1});
            var lastCountCol = columnCount + 1;


            // Any exception stops filling, and the grid comes back as filled so far.
            try
            {
                for (int i = 0; i <= sheet.LastRowNum; i++)
                {
                    IRow _row = sheet.GetRow(i);

                    // Rows with two or fewer defined cells are skipped and stay null in the grid.
                    if (_row != null && _row.Any() && _row.Count() > 2 )
                    {
                        // Goes one column past the last defined cell; columns with no cell are
                        // written as empty strings.
                        for (int col = 0; col <= _row.Last().ColumnIndex + 1; col++)
                        {
                            var cell = _row.FirstOrDefault(x => x.ColumnIndex == col);
                            if (cell != null)
                            {
                                object value = "";
                                // Other cell types, such as formulas or blanks, keep the empty
                                // string; dates come back as their numeric value.
                                switch (cell.CellType)
                                {
                                    case CellType.String:
                                        value = cell.StringCellValue;
                                        break;
                                    case CellType.Numeric:
                                        value = cell.NumericCellValue;
                                        break;
                                    case CellType.Boolean:
                                        value = cell.BooleanCellValue;
                                        break;
                                }

                                // Equivalent to col < columnCount, so cells to the right of the
                                // first row's width are dropped.
                                if (col + 1 < lastCountCol)
                                {
                                    data.SetValue(value, i + 1, col + 1);
                                }
                            }
                            else
                            {
                                if (col + 1 < lastCountCol)
                                {
                                    data.SetValue("", i + 1, col + 1);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return data as object[,];
        }

        public List<object[,]> GetSheetData()
        {
            throw new NotSupportedException();
        }

        public bool SetPath(string FilePath)
        {
            // FileShare.ReadWrite lets the file be read while another program has it open; a
            // missing file throws, so SetPath never returns false.
            using (FileStream file = new System.IO.FileStream(FilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                this._xssfwb = new XSSFWorkbook(file);
            }

            return true;
        }


       
    }
}
