// Plain stand-in for CefSharp's WinForms browser control and its handler interfaces (the renderer is
// not rebuilt): the control shows the address it was given as text, offers its context menu through
// MenuHandler on a right click and its key presses to KeyboardHandler; no page, popup or download runs.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CefSharp
{
    public interface IWebBrowser
    {
        string Address { get; }
        void Load(string url);
    }

    public interface IMenuModel
    {
        int Count { get; }
        bool Clear();
    }

    public interface IContextMenuHandler
    {
        void OnBeforeContextMenu(IWebBrowser chromiumWebBrowser, IMenuModel model);
    }

    public interface IKeyboardHandler
    {
        bool OnKeyEvent(IWebBrowser chromiumWebBrowser, Keys key);
    }

    public interface ILifeSpanHandler
    {
        bool OnBeforePopup(IWebBrowser chromiumWebBrowser, string targetUrl, out IWebBrowser newBrowser);
    }

    public class DownloadItem
    {
        public string Url { get; set; }
        public string SuggestedFileName { get; set; }
    }

    public interface IBeforeDownloadCallback
    {
        void Continue(string downloadPath, bool showDialog);
    }

    public interface IDownloadHandler
    {
        void OnBeforeDownload(IWebBrowser chromiumWebBrowser, DownloadItem downloadItem, IBeforeDownloadCallback callback);
    }

    public class LoadErrorEventArgs : EventArgs
    {
        public LoadErrorEventArgs(string failedUrl, string errorText)
        {
            FailedUrl = failedUrl;
            ErrorText = errorText;
        }

        public string FailedUrl { get; }
        public string ErrorText { get; }
    }
}

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control, IWebBrowser
    {
        public ChromiumWebBrowser(string address)
        {
            Address = address;
        }

        public string Address { get; private set; }
        public IContextMenuHandler MenuHandler { get; set; }
        public IKeyboardHandler KeyboardHandler { get; set; }
        public ILifeSpanHandler LifeSpanHandler { get; set; }
        public IDownloadHandler DownloadHandler { get; set; }
        public event EventHandler<LoadErrorEventArgs> LoadError;

        public void Load(string url)
        {
            Address = url;
            Invalidate();
            // Only a URL that is not absolute raises LoadError here; CefSharp raises it when a
            // real navigation fails, such as a host that cannot be reached.
            if (!Uri.IsWellFormedUriString(url, UriKind.Absolute))
                LoadError?.Invoke(this, new LoadErrorEventArgs(url, "ERR_INVALID_URL"));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Load(Address);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Address, Font, new Point(8, 8), ForeColor);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            e.Handled = KeyboardHandler != null && KeyboardHandler.OnKeyEvent(this, e.KeyData);
            base.OnKeyDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Right) return;
            var model = new MenuModel { "Back", "Forward", "Reload" };
            MenuHandler?.OnBeforeContextMenu(this, model);
            if (model.Count == 0) return;
            var menu = new ContextMenuStrip();
            foreach (var item in model) menu.Items.Add(item);
            menu.Show(this, e.Location);
        }

        private class MenuModel : List<string>, IMenuModel
        {
            bool IMenuModel.Clear()
            {
                Clear();
                return true;
            }
        }
    }
}
