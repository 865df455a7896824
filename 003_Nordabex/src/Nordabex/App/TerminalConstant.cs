namespace Nordabex.App
{
    /// <summary>
    /// Browser engine set-up: the cache folder (a suffix of the app folder) and the custom scheme
    /// that serves local files.
    /// </summary>
    public static class TerminalConstant
    {
        public const string DllPath = "\\cache";
        public const string SchemeName = "local";
        public const string DomainName = "nordabex";
        public const string Indexpage = "index.html";
    }
}
