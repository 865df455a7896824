namespace Nordabex.App
{
    /// <summary>
    /// The local POS API behind HttpHeaderKey.LocalHost + Constant.TcpPort is served outside this
    /// program; nothing here starts it, so there is nothing to release.
    /// </summary>
    public static class PosApi
    {
        public static void Dispose() { }
    }
}
