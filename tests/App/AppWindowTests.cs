using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CefSharp.WinForms;
using Newtonsoft.Json;
using Nordabex.Api;
using Nordabex.App;
using Nordabex.App.Windows;
using Nordabex.Database.Model;
using Nordabex.Infrastructure.Configprovider;
using Xunit;

namespace Nordabex.Tests.App
{
    // MainDisplay in the test runner (the X display of xvfb-run); its browser helper sits in the runner's x86\.
    [Collection("App socket port")]
    public class AppWindowTests : IDisposable
    {
        // The runner may load the app from a shadow copy: its browser helper goes beside it, as the build puts it.
        static readonly string AppDir = Path.GetDirectoryName(typeof(MainDisplay).Assembly.Location);
        readonly MainDisplay display;

        public AppWindowTests()
        {
            var helper = Path.Combine(AppDir, "x86", "CefSharp.BrowserSubprocess.exe");
            if (!File.Exists(helper))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(helper));
                File.Copy(Path.Combine(AppRunTests.Bin, "x86", "CefSharp.BrowserSubprocess.exe"), helper);
            }
            ConfigProvider.Status = null;
            display = new MainDisplay();
        }

        public void Dispose()
        {
            ConfigProvider.Status = null;
            display.Dispose();
        }

        Panel Panel => (Panel)display.Controls[0];

        // A1/A2: the engine set-up runs for both starts (only Posterminal keeps a cache folder); the window opens
        // maximized with the browser filling its panel at the local page.
        [Theory]
        [InlineData(null, false)]
        [InlineData(StartType.Posterminal, true)]
        public void A1_A2_WindowOpensMaximized_WithTheBrowserAtTheLocalPage(string status, bool cache)
        {
            var cacheDir = Path.Combine(AppDir, "cache");
            if (Directory.Exists(cacheDir)) Directory.Delete(cacheDir, true);
            ConfigProvider.Status = status;
            using (var d = new MainDisplay())
            {
                Assert.Equal(FormWindowState.Maximized, d.WindowState);   // asked of the window manager (Xvfb has none)
                d.Show();
                Application.DoEvents();
                var browser = (ChromiumWebBrowser)((Panel)d.Controls[0]).Controls[0];
                Assert.Equal("http://localhost:8004/", browser.Address);
                Assert.Equal(((Panel)d.Controls[0]).ClientSize, browser.Size);
                Assert.IsType<CustomContextHandler>(browser.MenuHandler);
                Assert.IsType<SampleLifeSpanHandler>(browser.LifeSpanHandler);
                Assert.Equal(cache, Directory.Exists(cacheDir));
            }
        }

        // A4: a user's close leaves the window open and tells the websocket clients instead.
        [Fact]
        public void A4_AUsersClose_LeavesTheWindowOpen_AndSendsTheCloseMessage()
        {
            WebSocket.Instance.Start(Constant.SocketPort);
            try
            {
                display.Show();
                using (var client = SocketClient.Connect())
                {
                    display.Close();
                    Assert.True(client.Messages.TryTake(out var json, 5000));
                    var message = JsonConvert.DeserializeObject<SocketMessage>(json);
                    Assert.Equal(HttpHeaderKey.XHeaderAppName, message.Chanel);
                    Assert.Equal(HttpHeaderKey.Appclosechanel, message.Message);
                }
                Assert.True(display.Visible);
                Assert.False(display.IsDisposed);
            }
            finally { WebSocket.Instance.Dispose(); }
        }

        // Closes for any other reason go ahead.
        [Theory]
        [InlineData(CloseReason.WindowsShutDown)]
        [InlineData(CloseReason.TaskManagerClosing)]
        [InlineData(CloseReason.ApplicationExitCall)]
        public void OtherCloseReasons_Close(CloseReason reason)
        {
            var e = new FormClosingEventArgs(reason, false);
            typeof(MainDisplay).GetMethod("MainDisplay_FormClosing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(display, new object[] { display, e });
            Assert.False(e.Cancel);
        }

        // The panel is 13 px narrower than the window and 2 px taller than its client area, at every size.
        [Theory]
        [InlineData(1053, 581, 1040)]
        [InlineData(1200, 700, 1187)]
        public void Panel_FollowsTheWindowSize(int width, int height, int panelWidth)
        {
            display.Show();
            display.WindowState = FormWindowState.Normal;
            display.Size = new Size(width, height);
            Application.DoEvents();
            Assert.Equal(new Size(panelWidth, display.ClientSize.Height + 2), Panel.Size);
        }

        // A6: Chrome starts in kiosk mode at the given address (a stand-in chrome.exe on PATH records its arguments).
        [Fact]
        public void A6_RunGoogleChrome_StartsChromeInKioskMode()
        {
            var bin = Path.Combine(Path.GetTempPath(), "nbx-chrome-" + Guid.NewGuid().ToString("N"));
            var path = Environment.GetEnvironmentVariable("PATH");
            AppRunTests.Script(Path.Combine(bin, "chrome.exe"), "printf %s \"$*\" > \"$0.args\"");
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                display.RunGoogleChrome("http://localhost:8004/");
                var args = Path.Combine(bin, "chrome.exe.args");
                for (int i = 0; i < 50 && !File.Exists(args); i++) Thread.Sleep(100);
                Assert.Equal("--kiosk http://localhost:8004/", File.ReadAllText(args).Trim());
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(bin, true);
            }
        }

        [Theory]
        [InlineData("-Nordabex.App PIPE Hash Stock", "PIPE", ProductBase.Stock)]
        [InlineData("-Nordabex.App PIPE Hash Restaurant", "PIPE", ProductBase.Restaurant)]
        [InlineData("", null, ProductBase.POS)]                                  // started alone: defaults
        [InlineData("-Nordabex.App PIPE Hash Other", "PIPE", ProductBase.POS)]   // unknown product reads as POS
        public void Arguments_GivePipeAndProduct_OrKeepTheDefaults(string args, string pipe, ProductBase product)
        {
            ConfigProvider.PipName = null;
            ConfigProvider.ProductBase = ProductBase.POS;
            Program.ReadArguments(args.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
            Assert.Equal(pipe, ConfigProvider.PipName);
            Assert.Equal(product, ConfigProvider.ProductBase);
        }
    }
}
