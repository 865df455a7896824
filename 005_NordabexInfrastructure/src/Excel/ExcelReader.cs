/*
 * Opens a workbook read-only in a hidden Excel instance and returns each worksheet's used range as
 * a one-based 2D object array. SetPath must return true before CountPage, GetPageSheet or
 * GetSheetData are called, because they all read the workbook it stores. Grid gives both readers
 * one array shape whatever the range holds. Dispose quits Excel and releases the COM objects once
 * reading is done.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop;
using Microsoft.Office.Interop.Excel;
using Nordabex.Infrastructure.AppHit;

namespace Nordabex.Infrastructure.Excel
{
    public class ExcelReader : IDisposable, IExcelReader
    {
        private Microsoft.Office.Interop.Excel.Application _xlApp;
        private Workbook _xlBook;

        public bool SetPath(string FilePath)
        {
            try
            {
                // Creates the COM object from its class id and casts it to the Excel Application
                // interface.
                _xlApp = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
                // Hidden, with no screen redraws and no dialogs, so opening cannot stop on a
                // prompt.
                _xlApp.Visible = false;
                _xlApp.ScreenUpdating = false;
                _xlApp.DisplayAlerts = false;
                // Opens read-only, without updating links and ignoring any read-only
                // recommendation.
                _xlBook = _xlApp.Workbooks.Open(FilePath,
                        0, true, 5, Type.Missing, Type.Missing,
                        true, XlPlatform.xlWindows, "\t", false, false, 0,
                        true, true, Type.Missing);
                return true;
            }
            catch (Exception ex)
            {
                // Failure is logged and reported only through the return value, and _xlApp may
                // already be set here.
                AppHit.AppHit.Instance.Write(ApphitType.Error, System.Windows.Forms.Application.ProductName, "Error reading file: " + ex.Message);
                return false;
            }
        }

        public int CountPage()
        {
            // Throws if SetPath failed or was never called, because _xlBook is then null.
            return _xlBook.Sheets.Count;
        }

        public object[,] GetPageSheet(int page)
        {
            int cur = 0;
            foreach (Worksheet w in _xlBook.Sheets)
            {
                // page is zero-based: the post-increment compares before counting, so page 2
                // matches the third sheet. A page past the last sheet falls through to null.
                if (cur++ == page)
                {
                    Range r = w.UsedRange;
                    // Value is a one-based 2D array, or a single object when the used range is one
                    // cell, which Grid puts in a one-based 1x1 array.
                    return Grid(r.Value);
                }
            }

            return null;
        }

        public List<object[,]> GetSheetData()
        {
            List<object[,]> result = new List<object[,]>();
            foreach (Worksheet w in _xlBook.Sheets)
            {
                var r = w.UsedRange;
                object[,] d = Grid(r.Value);
                // Empty sheets add null, so list indices still match sheet positions.
                result.Add(d);
            }

            return result;
        }

        /// <summary>
        /// A used range's Value as a one-based 2D array: the single value of a one-cell range is put
        /// in a 1x1 array; an empty sheet gives null.
        /// </summary>
        internal static object[,] Grid(object value)
        {
            // A multi-cell range already gives an object[,], which is returned unchanged.
            if (value == null || value is object[,])
            {
                return (object[,])value;
            }
            // Lower bounds of 1 match Excel's multi-cell arrays, so callers can loop from 1 in
            // both cases.
            var grid = (object[,])Array.CreateInstance(typeof(object), new int[] { 1, 1 }, new int[] { 1, 1 });
            grid[1, 1] = value;
            return grid;
        }

        public void Dispose()
        {
            if (_xlApp != null)
            {
                _xlApp.Quit();
                // The workbook is null when SetPath failed in Workbooks.Open.
                if (_xlBook != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(_xlBook);
                    System.GC.SuppressFinalize(_xlBook);
                }
                System.Runtime.InteropServices.Marshal.ReleaseComObject(_xlApp);
               
                System.GC.SuppressFinalize(_xlApp);
                System.GC.Collect();
                // Nulling the fields makes a second Dispose call do nothing.
                _xlBook = null;
                _xlApp = null;
            }
        }
    }
}
