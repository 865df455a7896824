namespace Nordabex.Infrastructure.Excel
{
    /// <summary>
    /// รูปแบบข้อมูลใน Excel
    /// </summary>
    public enum ExcelColumType
    {
        /// <summary>
        /// ปกติ
        /// </summary>
        Normal = 0,
        /// <summary>
        /// ข้อความ
        /// </summary>
        Text = 1,
        /// <summary>
        /// เงิน (3000)
        /// </summary>
        Currency = 2,
    }
}
