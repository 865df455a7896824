/*
 * Gathers fixed settings in one static class: ports set directly here, and paths, addresses and
 * keys read from CodeSetting once, when the class is first used.
 */
namespace Nordabex.Infrastructure.Configprovider
{
    public static class Constant
    {        
        public static string EncriptKey = CodeSetting.EncriptKey;

        /// <summary>
        /// The only const here, so its value is compiled into any code that reads it; every other
        /// member is a static field that can be reassigned at run time.
        /// </summary>
        public const string CertSerialNumber = "2F2BD3E9787FA0B86F063F74C2F68DD5";
        public static string RegisterDBPath = CodeSetting.RegisterDBPath;

        /// <summary>
        /// The three ports are ints set here rather than read from CodeSetting.
        /// </summary>
        public static int SocketPort = 8005;
        public static int TcpPort = 8004;
        public static int MobilePort = 81;

        public static string BackupFolder = CodeSetting.BackupFolder;

        public static string ApiPath = CodeSetting.ApiPath;

        /// <summary>
        /// Starts empty and is the one string here not taken from CodeSetting.
        /// </summary>
        public static string LocationFile = string.Empty;

        public static string SocketIOPath = CodeSetting.SocketIOPath;

        public static string WebsiteURL = CodeSetting.WebsiteURL;

        public static string ApiPath2 = CodeSetting.ApiPath2;

        public static string ApiPath3 = CodeSetting.ApiPath3;

        public static string TransportPath = CodeSetting.TransportPath;

        public static string CloudMemberPointPath = CodeSetting.CloudMemberPointPath;

        public static string RestaurantClientPath = CodeSetting.RestaurantClientPath;

        public static string DeliveryAppUrl = CodeSetting.DeliveryAppUrl;
        public static string DeliveryApiUrl = CodeSetting.DeliveryApiUrl;
        public static string DeliveryApiBypassKey = CodeSetting.DeliveryApiBypassKey;

        public static string OneofcafeClientApiUrl = CodeSetting.OneofcafeClientApiUrl;
        public static string OneofcafeClientApiBypassKey = CodeSetting.OneofcafeClientApiBypassKey;
    }
}
