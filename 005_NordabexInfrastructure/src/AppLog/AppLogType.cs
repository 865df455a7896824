namespace Nordabex.Infrastructure.AppLog
{
    /// <summary>
    /// ใช้สำหรับ ระบุวัตถุประสงค์ของ Log ว่าเป็นของหน้าไหน ฟั่ง Name หรือไม่ เพื่อการตรวจสอบ error, bug ต่างๆ
    /// </summary>
    public enum AppLogType
    {
        /// <summary>
        /// บันทึกเวลาที่ใช้หน้า awake (LoadDataComplete)
        /// </summary>
        Page = 0,
        /// <summary>
        /// บันทึก Request ต่างๆ
        /// </summary>
        Request = 1,
        /// <summary>
        /// บันทึก Response ต่างๆ
        /// </summary>
        Response = 2,
        /// <summary>
        /// บันทึก Error ต่างๆ 
        /// </summary>
        Error = 3,
        /// <summary>
        /// บันทึก Activity ต่างๆ ในระบบ (Database)
        /// </summary>
        System = 4,
        /// <summary>
        /// บันทึกเวลาที่ใช้หน้า awake (LoadDataComplete) Mobile
        /// </summary>
        PageMobile = 5,
        /// <summary>
        /// บันทึก Request ต่างๆ (Mobile)
        /// </summary>
        RequestMobile = 6,
        /// <summary>
        /// บันทึก Response ต่างๆ (Mobile)
        /// </summary>
        ResponseMobile = 7,
        /// <summary>
        /// บันทึก Error ต่างๆ (Mobile)
        /// </summary>
        ErrorMobile = 8,
        /// <summary>
        /// บันทึก Request ต่างๆ (Mobile to Remote)
        /// </summary>
        RequestRemote = 9,
        /// <summary>
        /// บันทึก Response ต่างๆ (Mobile from Remote)
        /// </summary>
        ResponseRemote = 10,
        /// <summary>
        /// บันทึก Error ต่างๆ (Mobile from Remote)
        /// </summary>
        ErrorRemote = 11
    }
}
