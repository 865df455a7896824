namespace Nordabex.Infrastructure.Helper
{
    /// <summary>
    /// กำหนดความรุนแรง
    /// </summary>
    public enum EventLogLevel
    {
        /// <summary>
        /// Exception จนแอพหยุดทำงาน
        /// </summary>
        Critical = 0,
        /// <summary>
        /// Exception เล็กๆน้อยๆ แอพยังใช้ได้
        /// </summary>
        Error = 1
    }
}
