using CefSharp;

namespace Nordabex.App
{
    /// <summary>
    /// Continues every download under its suggested name, without a dialog.
    /// </summary>
    public class DownloadHandler : IDownloadHandler
    {
        public void OnBeforeDownload(IWebBrowser chromiumWebBrowser, DownloadItem downloadItem, IBeforeDownloadCallback callback)
        {
            callback.Continue(downloadItem.SuggestedFileName, false);
        }
    }
}
