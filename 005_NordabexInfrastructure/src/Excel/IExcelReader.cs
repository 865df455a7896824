using System.Collections.Generic;

namespace Nordabex.Infrastructure.Excel
{
    /// <summary>
    /// Interface ดึงข้อมูล Excel ตัว
    /// </summary>
    public interface IExcelReader
    {
        /// <summary>
        /// เซ็ตPath ไฟล์
        /// </summary>
        /// <param name="FilePath"></param>
        /// <returns></returns>
        bool SetPath(string FilePath);
        /// <summary>
        /// นับหน้าของไฟล์
        /// </summary>
        /// <returns></returns>
        int CountPage();
        /// <summary>
        /// ดึงข้อมูลไฟล์ตามPage
        /// </summary>
        /// <param name="page"></param>
        /// <returns></returns>
        object[,] GetPageSheet(int page);
        /// <summary>
        /// ดึงข้อมูลไฟล์
        /// </summary>
        /// <returns></returns>
        List<object[,]> GetSheetData();
        /// <summary>
        /// ลบ
        /// </summary>
        void Dispose();
    }
}
