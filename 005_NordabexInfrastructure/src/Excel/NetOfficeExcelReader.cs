/*
 * Reads an existing workbook by driving a running Excel instance through NetOffice. The
 * constructor starts Excel, SetPath opens the file, and the page methods turn each worksheet's
 * used range into a grid with ExcelReader.Grid. SetPath has to succeed before CountPage or either
 * page method, since workBook is null until then.
 */
using System;
using System.Collections.Generic;
using NetOffice.ExcelApi;

namespace Nordabex.Infrastructure.Excel
{
    using NetOffice.ExcelApi.Enums;

    public class NetOfficeExcelReader : IDisposable, IExcelReader
    {
        private Workbook workBook;
        private NetOffice.ExcelApi.Application excelApplication;

        public NetOfficeExcelReader()
        {
            this.excelApplication = new NetOffice.ExcelApi.Application();
            // Turned off so Excel shows no prompts while it is driven from code.
            excelApplication.DisplayAlerts = false;
        }

        public bool SetPath(string FilePath)
        {

            bool _return = false;
            try
            {

                // An exception while opening is swallowed, and SetPath returns false.
                workBook = excelApplication.Workbooks.Open(FilePath);
                if (workBook != null)
                {
                    _return = true;

                }
            }
            catch
            {


            }

            return _return;
        }

        public int CountPage()
        {
            return workBook.Worksheets.Count;
        }

        public object[,] GetPageSheet(int page)
        {
            // Pages count from 0 here but Excel's Worksheets count from 1, so page 0 reads
            // Worksheets[1].
            return ExcelReader.Grid(((Worksheet)workBook.Worksheets[page + 1]).UsedRange.Value);
        }

        public List<object[,]> GetSheetData()
        {
            List<object[,]> result = new List<object[,]>();

            for (int i = 0; i < CountPage(); i++)
            {
                var value = ExcelReader.Grid(((Worksheet)workBook.Worksheets[i + 1]).UsedRange.Value);
                result.Add(value);

            }

            return result;
        }

        public void Dispose()
        {


            // Closes the workbook, when SetPath opened one, then quits Excel.
            this.workBook?.Close();
            // Quits the Excel instance started in the constructor, then releases the NetOffice
            // wrapper.
            this.excelApplication.Quit();
            this.excelApplication.Dispose();
        }
    }
}
