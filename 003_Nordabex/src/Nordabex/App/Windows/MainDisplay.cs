/*
 * Hosts the app's user interface in an embedded Chromium browser inside a maximized window. The
 * constructor initializes CEF for the process, with a disk cache only for the Posterminal start
 * type and a custom scheme serving files from the program folder. It then builds the designer
 * controls and docks into the panel a browser pointed at a localhost page on the configured TCP
 * port. A user's close is cancelled and sent as a message over the shared WebSocket. Shutdown
 * instead runs through the installer's exit handler, which uploads AppHit data, disposes the
 * socket and PosApi, and kills the process.
 */
using CefSharp;
using CefSharp.SchemeHandler;
using CefSharp.WinForms;
using Nordabex.Api;
using Nordabex.Database.Model;
using Nordabex.Infrastructure.AppHit;
using Nordabex.Infrastructure.Configprovider;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using static Nordabex.Infrastructure.Configprovider.ConfigProvider;

namespace Nordabex.App.Windows
{
    public partial class MainDisplay : Form
    {
        #region Ui
        /// <summary>
        /// Created in the constructor only after InitializeComponent, because it is added to the
        /// designer's Container panel.
        /// </summary>
        private ChromiumWebBrowser webBrowser;
        #endregion      
        public MainDisplay()
        {
            // Folder of the executable; the custom scheme serves files from here only, and the cache
            // folder and the browser helper lie under it.
            var rootPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // Any failure below is logged and replaced by a generic exception carrying
            // PublicStatics.MainBrowserError, so callers never see the original exception type.
            try
            {
                if (ConfigProvider.Status == StartType.Posterminal)
                {
                    try
                    {
                        // Only this branch gives CEF a cache path, placing browser data under the
                        // program folder; the other branch uses CefSharp's default.
                        var settings = new CefSettings
                        {
                            CachePath = rootPath + TerminalConstant.DllPath,
                        };
                        settings.DisableGpuAcceleration();
                        settings.SetOffScreenRenderingBestPerformanceArgs();
                        // CEF starts this helper executable from the x86 subfolder for its child
                        // processes.
                        settings.BrowserSubprocessPath = rootPath + "\\x86\\CefSharp.BrowserSubprocess.exe";
                        try
                        {
                            // A failed registration is swallowed, so CEF still starts, but pages
                            // under the custom scheme will not be served.
                            settings.RegisterScheme(new CefCustomScheme
                            {
                                SchemeName = TerminalConstant.SchemeName,
                                DomainName = TerminalConstant.DomainName,
                                SchemeHandlerFactory = new FolderSchemeHandlerFactory(rootPath, null, null, TerminalConstant.Indexpage, FileShare.Read)
                            });
                        }
                        catch (Exception) { }
                        // CefSharp allows one initialization per process, so a second MainDisplay
                        // in the same process would fail here and reach the outer catch.
                        Cef.Initialize(settings);
                    }
                    catch (Exception ex)
                    {
                        // A Posterminal init failure is logged, then ends the set-up as any other.
                        AppHit.Instance.Write(ApphitType.exception, "Main display", ex.Message);
                        throw;
                    }
                }
                else
                {             
                    var settings = new CefSettings();
                    settings.DisableGpuAcceleration();
                    settings.SetOffScreenRenderingBestPerformanceArgs();
                    settings.BrowserSubprocessPath = rootPath + "\\x86\\CefSharp.BrowserSubprocess.exe";
                    try
                    {
                        settings.RegisterScheme(new CefCustomScheme
                        {
                            SchemeName = TerminalConstant.SchemeName,
                            DomainName = TerminalConstant.DomainName,
                            SchemeHandlerFactory = new FolderSchemeHandlerFactory(rootPath, null, null, TerminalConstant.Indexpage, FileShare.Read)
                        });
                    }
                    catch (Exception) { }
                    Cef.Initialize(settings);
                }
                Cef.EnableHighDPISupport();
                InitializeComponent();
                // The address is plain string concatenation of LocalHost, the port and Page, so
                // those parts must already carry any separators.
                webBrowser = new ChromiumWebBrowser(HttpHeaderKey.LocalHost + Constant.TcpPort.ToString() + HttpHeaderKey.Page)
                {
                    Dock = DockStyle.Fill,
                };
                Container.Controls.Add(webBrowser);
                WindowState = FormWindowState.Maximized;
                // These replace CefSharp's default handling of context menus, keys, new windows
                // and downloads for this browser.
                webBrowser.MenuHandler = new CustomContextHandler();
                webBrowser.KeyboardHandler = new KeyboardHandler();
                webBrowser.LifeSpanHandler = new SampleLifeSpanHandler();
                webBrowser.DownloadHandler = new DownloadHandler();
                webBrowser.LoadError += WebBrowser_LoadError;
            }
            catch (Exception ex)
            {
                // The window is still maximized before the generic exception is thrown.
                WindowState = FormWindowState.Maximized;
                AppHit.Instance.Write(ApphitType.exception, "Main Browser display", ex.Message);
                throw new Exception(PublicStatics.MainBrowserError);
            }
        }
        #region UI events
        private void WebBrowser_LoadError(object sender, LoadErrorEventArgs e)
        {
        }
        private void MainDisplay_Resize(object sender, EventArgs e)
        {
           // Runs on Load and on every size change. For example, a window 1053 pixels wide with a
           // client height of 542 gives a panel of 1040 by 544.
           var form = (Form)sender;
                Container.Size = new System.Drawing.Size
                {
                   Height = form.ClientSize.Height + 2,
                   Width = form.Bounds.Width-13

                };
        }
        private void MainDisplay_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user-initiated close is intercepted: the app-close message goes out over the
            // WebSocket and the close is cancelled. Closes for other reasons, such as Windows
            // shutdown, proceed.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                Api.WebSocket.Instance.Send(new SocketMessage() { Chanel = HttpHeaderKey.XHeaderAppName, Message = HttpHeaderKey.Appclosechanel, Sender = HttpHeaderKey.XHeaderAppName });
                e.Cancel = true;
            }
        }
        public void InstallVC()
        {
            // The installer lies in a folder named by HttpHeaderKey.VcExeFile under the program
            // folder, and /s runs it silently.
            string ProgramFilepath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + HttpHeaderKey.VcExeFile;
            Process installer = new Process()
            {
                StartInfo = { Arguments = "/s", FileName = ProgramFilepath + "\\vcredist_x86.exe", WindowStyle = ProcessWindowStyle.Minimized },
                EnableRaisingEvents = true
            };
            installer.Start();
            // Installer_Exited ends this whole process, so calling InstallVC leads to shutdown
            // once the installer finishes.
            installer.Exited += Installer_Exited;
        }
      
        #endregion
        #region Chrome kiosk
        public void RunGoogleChrome(string url)
        {
            // chrome.exe is given without a path, so Windows must resolve it; --kiosk opens the
            // url full screen.
            Process chrome = new Process()
            {
                StartInfo = { FileName = @"chrome.exe", Arguments = "--kiosk " + url, WindowStyle = ProcessWindowStyle.Maximized },
                EnableRaisingEvents = true
            };
            chrome.Start();
            chrome.Exited += Chrome_Exited;  
        }
        private void Chrome_Exited(object sender, EventArgs e)
        {
        }
        #endregion

        private void Installer_Exited(object sender, EventArgs e)
        {
            try
            {
                // Pending AppHit data is uploaded and connections are released before the kill. If
                // any step throws, the catch kills the process anyway, with Environment.Exit as a
                // further fallback.
                AppHit.Instance.ExcuteUpLoad();
                Api.WebSocket.Instance.Dispose();
                PosApi.Dispose();  
                Process.GetCurrentProcess().Kill();
            }
            catch
            {
                Process.GetCurrentProcess().Kill();
                Environment.Exit(0);
            } 
        }
    }
}
