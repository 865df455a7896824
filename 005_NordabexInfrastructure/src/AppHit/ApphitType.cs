namespace Nordabex.Infrastructure.AppHit
{
    /// <summary>
    /// Category for a hit record. Page is zero, so an unset value reads as a page hit. Values are
    /// likely persisted and must keep their numbers.
    /// </summary>
    public enum ApphitType
    {
        /// <summary>
        /// บันทึก IP อ้างอิงหน้าที่เข้าใช้งาน
        /// </summary>
        Page = 0, 
        /// <summary>
        /// บันทึก IP อ้างอิงปุ่มหรือฟังก์ชันที่ใช้งาน
        /// </summary>
        Function = 1,
        /// <summary>
        /// บันทึก IP อ้างอิงที่เกิด Error page
        /// </summary>
        Error = 2,
        /// <summary>
        /// บันทึก IP อ้างอิง method ที่ Error
        /// </summary>
        ErrorMethod = 3,
        /// <summary>
        /// บันทึก method ที่ยังไม่ได้ใช้งาน Dev เพิ่มเติม
        /// </summary>
        Dev = 4,
        /// <summary>
        /// บันทึก Warning ต่างๆ 
        /// </summary>
        Warning = 5,
        /// <summary>
        /// บันทึก Info ต่างๆ 
        /// </summary>
        Info = 6,
        /// <summary>
        /// Exceptions caught by the app
        /// </summary>
        exception = 7
    }
}
