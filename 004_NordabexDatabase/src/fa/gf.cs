namespace fa
{
    /// <summary>
    /// Texts of the websocket server (Nordabex.Api.WebSocket).
    /// </summary>
    internal static class gf
    {
        /// <summary>
        /// Address before the port: the server listens on this machine.
        /// </summary>
        public static string A() { return "ws://127.0.0.1:"; }

        /// <summary>
        /// Written to the console when a client connects.
        /// </summary>
        public static string FE() { return "Open!"; }

        /// <summary>
        /// Written to the console when a client leaves.
        /// </summary>
        public static string Fe() { return "Close!"; }

        /// <summary>
        /// Put before a relayed message; clients read it as JSON, so nothing goes before it.
        /// </summary>
        public static string FF() { return ""; }
    }
}
