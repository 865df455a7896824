using CefSharp;
using System.Windows.Forms;

namespace Nordabex.App
{
    /// <summary>
    /// Handles no key: every key goes on to the page.
    /// </summary>
    public class KeyboardHandler : IKeyboardHandler
    {
        public bool OnKeyEvent(IWebBrowser chromiumWebBrowser, Keys key)
        {
            return false;
        }
    }
}
