namespace Nordabex.App
{
    /// <summary>
    /// The local page address (LocalHost + port + Page), the websocket close message, and the VC
    /// runtime installer's folder (a suffix of the app folder).
    /// </summary>
    public static class HttpHeaderKey
    {
        public const string LocalHost = "http://localhost:";
        public const string Page = "/";
        public const string XHeaderAppName = "Nordabex.App";
        public const string Appclosechanel = "AppClose";
        public const string VcExeFile = "\\vc";
    }
}
