using CefSharp;

namespace Nordabex.App
{
    /// <summary>
    /// Empties the browser's context menu, so a right click shows none.
    /// </summary>
    public class CustomContextHandler : IContextMenuHandler
    {
        public void OnBeforeContextMenu(IWebBrowser chromiumWebBrowser, IMenuModel model)
        {
            model.Clear();
        }
    }
}
