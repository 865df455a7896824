using System.Collections.Generic;

namespace Nordabex.Infrastructure.Excel
{
    /// <summary>
    /// Interface เขียนข้อมูลลงExcel
    /// </summary>
    public interface IExcelWriter
    {
        /// <summary>
        /// Writes the title text.
        /// </summary>
        void SetTitle(string content);
        /// <summary>
        /// ลงข้อมูล ส่วนหัว 
        /// </summary>
        /// <param name="header">ชื่อ และ ชนิดข้อมูล</param>
        void SetHeader(List<ExcelHeader> header);
        /// <summary>
        /// ลงข้อมูล ส่วน เนื้อหา
        /// </summary>
        /// <param name="data">ข้อมูลทั้งหมด เรียงตาม index ส่วนหัว</param>
        void SetBody(List<string> data);
        /// <summary>
        /// Writes a footer row of values, likely ordered like the header columns.
        /// </summary>
        void SetFooter(List<string> data);
        /// <summary>
        /// Returns whether the save succeeded.
        /// </summary>
        bool Save();
        /// <summary>
        /// Writes remark text and returns whether it was written.
        /// </summary>
        bool SetRemarks(string content);
        /// <summary>
        /// เลื่อน cell ไปในจุดที่ต้องการ
        /// </summary>
        /// <param name="index"></param>
        void StartIndex(int index);
    }
}
