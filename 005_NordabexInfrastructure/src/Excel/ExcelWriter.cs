/*
 * Builds an Excel sheet row by row through a hidden Excel instance and saves it to the path given
 * at construction. Each writer method writes at the shared row cursor and then moves it down, so
 * the order of calls sets the layout, for example title, header, one body row per call, then
 * footer. Typed headers are kept and later give number formats to the body cells below them. Save
 * closes the workbook and quits Excel, so it must be the last call.
 */
using Microsoft.Office.Interop.Excel;
using Nordabex.Infrastructure.Excel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Nordabex.Infrastructure.Excel
{
    public class ExcelWriter : IExcelWriter
    {

        /// <summary>
        /// Target file for SaveAs in Save.
        /// </summary>
        private string Path;

        private Microsoft.Office.Interop.Excel.Application oXL;
        private Microsoft.Office.Interop.Excel._Workbook oWB;
        private Microsoft.Office.Interop.Excel._Worksheet oSheet;
        private List<ExcelColumType> ColumnTypes;
        private List<ExcelHeader> headers;
        /// <summary>
        /// One-based sheet row where the next write goes; every writer method advances it.
        /// </summary>
        private int row = 1;

        /// <summary>
        /// Starts Excel hidden, adds one new workbook and writes into its active sheet.
        /// </summary>
        public ExcelWriter(string path)
        {
            this.Path = path;
            this.oXL = new Microsoft.Office.Interop.Excel.Application();
            oXL.Visible = false;
            oWB = (_Workbook)(oXL.Workbooks.Add(Missing.Value));
            oSheet = (_Worksheet)oWB.ActiveSheet;
        }

        public void SetTitle(string content)
        {
            oSheet.Cells[row, 2] = content;
            oSheet.Cells[row, 2].Font.Bold = true;
            // Skips one row, so a title at row 1 puts the next content at row 3.
            row += 2;
        }

        public void SetHeader(List<string> header)
        {

            for (int i = 0; i < header.Count(); i++)
            {
                oSheet.Cells[row, i + 1] = header[i];
                // Width follows the header text, e.g. "Name" (4 characters) gives a column width
                // of 12.
                oSheet.Cells[row, i + 1].ColumnWidth = header[i].Length + 8;
                oSheet.Cells[row, i + 1].Font.Bold = true;
                oSheet.Cells[row, i + 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            }

            row++;
        }

        public void SetHeader(List<ExcelHeader> header)
        {
            // Kept so SetBody can format each body column by its header's Type.
            this.headers = header;

            for (int i = 0; i < header.Count(); i++)
            {
                oSheet.Cells[row, i + 1] = header[i].Text;
                // A width of 0 leaves the column at Excel's default width.
                if (header[i].Width != 0)
                {
                    oSheet.Cells[row, i + 1].ColumnWidth = header[i].Width;
                }
                oSheet.Cells[row, i + 1].Font.Bold = true;
                oSheet.Cells[row, i + 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            }

            row++;
        }

        public void SetType(List<ExcelColumType> types)
        {
            ColumnTypes = types;
        }

        public void SetBody(List<string> data)
        {
            for (int i = 0; i < data.Count(); i++)
            {

                // Headers are only set by the ExcelHeader overload, so body rows after a string
                // header get no number format.
                if (headers != null)
                {
                    // Any exception, such as a data row with more columns than headers, is caught,
                    // and the value is still written without a format.
                    try
                    {
                        if (headers[i].Type == ExcelColumType.Text)
                        {
                            // The format is set before the value is written, so the value is
                            // entered as text.
                            oSheet.Cells[row, i + 1].NumberFormat = "@";
                        }
                        else if (headers[i].Type == ExcelColumType.Currency)
                        {
                            oSheet.Cells[row, i + 1].NumberFormat = "#,##0.00";
                        }
                    }catch(Exception ex)
                    {

                    }
                }
                
                oSheet.Cells[row, i + 1] = data[i];
                oSheet.Cells[row, i + 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
            }

            row++;
        }

        public void SetFooter(List<string> data)
        {

            for (int i = 0; i < data.Count(); i++)
            {
                oSheet.Cells[row, i + 1] = data[i];
                oSheet.Cells[row, i + 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                oSheet.Cells[row, i + 1].Font.Bold = true;

            }

            row++;
        }

        public bool Save()
        {

            try
            {
                oXL.Visible = false;
                oXL.UserControl = false;
                // No overwrite prompt in the hidden instance: SaveAs replaces an existing file.
                oXL.DisplayAlerts = false;
                // The file format argument is Type.Missing, so Excel picks the format.
                oWB.SaveAs(Path, Type.Missing, Type.Missing, Type.Missing, false, false, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                oWB.Close(Type.Missing, Type.Missing, Type.Missing);
                
                return true;
            }
            catch (Exception ex)
            {
                // Any save failure is reported only as false.
                return false;
            }
            finally
            {
                // Saved or not, the hidden Excel is ended.
                oXL.Quit();
            }
        }

        /// <summary>
        /// Leaves one blank row above the remark and writes it in column B.
        /// </summary>
        public bool SetRemarks(string content)
        {
            // With row at 5, the remark lands in row 6 and the next write goes to row 7.
            row++;
            oSheet.Cells[row, 2] = content;
            row++;

            return true;
        }

        public void StartIndex(int index)
        {
            // Moves the cursor directly, and later writes start at this one-based row.
            row = index;
        }
    }
}
