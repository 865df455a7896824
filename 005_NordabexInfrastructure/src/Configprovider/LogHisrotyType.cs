namespace Nordabex.Infrastructure.Configprovider
{
    /// <summary>
    /// Logout is zero and Login is one, so an unset value reads as Logout.
    /// </summary>
    public enum LogHisrotyType
    {
        /// <summary>
        /// เข้าสู่ระบบ
        /// </summary>
        Login = 1,
        /// <summary>
        /// ออกจากระบบ
        /// </summary>
        Logout = 0
    }
}
