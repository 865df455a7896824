namespace Nordabex.Infrastructure.Helper
{
    /// <summary>
    /// กำหนดกลุ่มของ eventlog
    /// </summary>
    public enum EventLogGroup
    {
        /// <summary>
        /// ระบบ
        /// </summary>
        System = 0
    }
}
