/*
 * Plain static fields rather than constants, so a value assigned at startup is what every later
 * reader in the process sees, and no setter checks it.
 */
namespace Nordabex.Infrastructure.Configprovider
{
    /// <summary>
    /// Build-time settings read by Constant and ConfigProvider; services point at this machine until set.
    /// </summary>
    public static class CodeSetting
    {
        public static string VersionInfo = "1.0.0";
        public static string EncriptKey = string.Empty;
        /// <summary>
        /// Both paths begin with a backslash, so joined to a folder by plain concatenation they
        /// need no separator: C:\App plus \Register.db gives C:\App\Register.db.
        /// </summary>
        public static string RegisterDBPath = @"\Register.db";
        public static string BackupFolder = @"\Backup\";
        public static string ApiPath = "http://localhost/";
        public static string SocketIOPath = "http://localhost/";
        public static string WebsiteURL = "http://localhost/";
        public static string ApiPath2 = "http://localhost/";
        public static string ApiPath3 = "http://localhost/";
        public static string TransportPath = "http://localhost/";
        public static string CloudMemberPointPath = "http://localhost/";
        public static string RestaurantClientPath = "http://localhost/";
        public static string DeliveryAppUrl = "http://localhost/";
        public static string DeliveryApiUrl = "http://localhost/";
        public static string DeliveryApiBypassKey = string.Empty;
        public static string OneofcafeClientApiUrl = "http://localhost/";
        public static string OneofcafeClientApiBypassKey = string.Empty;
    }
}
