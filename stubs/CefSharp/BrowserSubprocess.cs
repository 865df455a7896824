// Plain stand-in for CefSharp's browser-subprocess part (not served by NuGet; the renderer is not rebuilt).
using System.Collections.Generic;

namespace CefSharp.BrowserSubprocess
{
    public static class SubProcess
    {
        public static void EnableHighDPISupport() { }
    }

    public class WcfBrowserSubprocessExecutable
    {
        public int Main(IEnumerable<string> args) { return 0; }
    }
}
