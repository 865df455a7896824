using CefSharp;

namespace Nordabex.App
{
    /// <summary>
    /// Opens a popup's address in the same browser instead of a new window.
    /// </summary>
    public class SampleLifeSpanHandler : ILifeSpanHandler
    {
        public bool OnBeforePopup(IWebBrowser chromiumWebBrowser, string targetUrl, out IWebBrowser newBrowser)
        {
            chromiumWebBrowser.Load(targetUrl);
            newBrowser = null;
            return true;
        }
    }
}
