using CefSharp.BrowserSubprocess;
using System.Collections.Generic;

namespace Nordabex.Browser
{
    public class Program
    {
        public static int Main(string[] args)
        {
            // DPI awareness must be set before the engine creates any windows.
            SubProcess.EnableHighDPISupport();

            // Process exit code is whatever the browser subprocess runner returns.
            var exitcode = new WcfBrowserSubprocessExecutable().Main((IEnumerable<string>)args);

            return exitcode;
        }
    }
}
