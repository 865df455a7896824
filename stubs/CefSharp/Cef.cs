// Plain stand-in for the CefSharp browser engine (not served by NuGet; the renderer is not rebuilt).
// Initialize checks and applies the settings (the helper exe must exist, the cache folder is made);
// no Chromium process is started.
using System.Collections.Generic;
using System.IO;

namespace CefSharp
{
    public static class Cef
    {
        public static bool Initialize(CefSharp.WinForms.CefSettings settings)
        {
            if (!File.Exists(settings.BrowserSubprocessPath))
                throw new FileNotFoundException("BrowserSubprocessPath not found", settings.BrowserSubprocessPath);
            if (!string.IsNullOrEmpty(settings.CachePath))
                Directory.CreateDirectory(settings.CachePath);
            return true;
        }

        public static void EnableHighDPISupport() { }
    }

    public class CefCustomScheme
    {
        public string SchemeName { get; set; }
        public string DomainName { get; set; }
        public ISchemeHandlerFactory SchemeHandlerFactory { get; set; }
    }

    public interface ISchemeHandlerFactory { }
}

namespace CefSharp.SchemeHandler
{
    /// <summary>The scheme's file handler; with no renderer here, nothing requests a file from it.</summary>
    public class FolderSchemeHandlerFactory : ISchemeHandlerFactory
    {
        public FolderSchemeHandlerFactory(string rootFolder, string schemeName = null, string hostName = null,
            string defaultPage = "index.html", FileShare resourceFileShare = FileShare.Read)
        {
        }
    }
}

namespace CefSharp.WinForms
{
    public class CefSettings
    {
        public string CachePath { get; set; }
        public string BrowserSubprocessPath { get; set; }
        public IDictionary<string, string> CefCommandLineArgs { get; } = new Dictionary<string, string>();
        public IList<CefCustomScheme> CefCustomSchemes { get; } = new List<CefCustomScheme>();

        public void RegisterScheme(CefCustomScheme scheme)
        {
            CefCustomSchemes.Add(scheme);
        }

        public void DisableGpuAcceleration()
        {
            CefCommandLineArgs["disable-gpu"] = "1";
        }

        public void SetOffScreenRenderingBestPerformanceArgs()
        {
            CefCommandLineArgs["disable-gpu"] = "1";
            CefCommandLineArgs["disable-gpu-compositing"] = "1";
            CefCommandLineArgs["enable-begin-frame-scheduling"] = "1";
        }
    }
}
