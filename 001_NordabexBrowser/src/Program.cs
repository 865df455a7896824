/*
 * Entry point for a CefSharp browser subprocess: enables high-DPI support, then runs the
 * subprocess with the given arguments.
 */
using CefSharp.BrowserSubprocess;

namespace Nordabex.Browser
{
    public class Program
    {
        public static int Main(string[] args)
        {
            SubProcess.EnableHighDPISupport();

            // The subprocess's exit code becomes this process's exit code.
            return new WcfBrowserSubprocessExecutable().Main(args);
        }
    }
}
