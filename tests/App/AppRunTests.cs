using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.CSharp;
using Nordabex.App;
using Nordabex.Infrastructure.Configprovider;
using Xunit;

namespace Nordabex.Tests.App
{
    // The app's websocket listens on Constant.SocketPort: every test that opens it runs in this collection, one at a time.
    [CollectionDefinition("App socket port", DisableParallelization = true)]
    public class AppSocketCollection { }

    // Jobs run as a user runs them: `mono NordaBex.Starter.exe` in a temp install folder whose slot X holds the app's
    // build output (the app ends its own process, so never in the test runner).
    [Collection("App socket port")]
    public class AppRunTests : IDisposable
    {
        internal static readonly string Bin = Path.GetDirectoryName(new Uri(typeof(AppRunTests).Assembly.CodeBase).LocalPath);
        readonly string dir = Path.Combine(Path.GetTempPath(), "nbx-app-" + Guid.NewGuid().ToString("N"));
        Process starter;

        public AppRunTests()
        {
            foreach (var f in new[] { "NordaBex.Starter.exe", "NordaBex.Starter.exe.config", "Newtonsoft.Json.dll" })
                Copy(Path.Combine(Bin, f), P(f));
            var app = Bin.Replace(Path.Combine("tests", "bin"), Path.Combine("003_Nordabex", "bin"));
            foreach (var f in Directory.GetFiles(app, "*", SearchOption.AllDirectories))
                Copy(f, P("X" + f.Substring(app.Length)));
        }

        public void Dispose()
        {
            if (starter != null && !starter.HasExited) { Kill(Child(starter.Id)); starter.Kill(); }
            Thread.Sleep(300);
            try { Directory.Delete(dir, true); } catch { }
        }

        string P(string name) => Path.Combine(dir, name);

        static void Copy(string from, string to)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(to));
            File.Copy(from, to);
        }

        void Run(bool readError = false)
        {
            var psi = new ProcessStartInfo("mono", "NordaBex.Starter.exe") { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardError = readError };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            starter = Process.Start(psi);
        }

        // The process that the Starter launched (its child, from /proc).
        static int Child(int parent) =>
            Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(n => n.All(char.IsDigit)).Select(int.Parse).FirstOrDefault(pid =>
            {
                try { var s = File.ReadAllText("/proc/" + pid + "/stat"); return s.Substring(s.LastIndexOf(')') + 2).Split(' ')[1] == parent.ToString(); }
                catch { return false; }
            });

        static void Kill(int pid)
        {
            try { if (pid != 0) Process.GetProcessById(pid).Kill(); } catch { }
        }

        static string HitLog(string folder) =>
            string.Concat(Directory.GetFiles(Path.Combine(folder, "AppHit"), "*.log").Select(File.ReadAllText));

        // A0 + A4's end: the app finds its DLLs in its slot (its websocket answers), and when it ends the Starter's S6 runs.
        [Fact]
        public void A0_StarterLaunchesTheAppFromItsSlot_AndS6RunsWhenItEnds()
        {
            File.WriteAllText(P("apphit.ops"), "1");
            File.WriteAllText(P("upload.ops"), "1");
            Run();
            using (var client = SocketClient.Connect())
                Assert.True(client.IsAlive);
            Assert.True(Directory.Exists(P("X/AppHit")));
            Assert.False(Directory.Exists(P("X/cache")));
            Kill(Child(starter.Id));
            Assert.True(starter.WaitForExit(20000));
            Assert.False(File.Exists(P("apphit.ops")));
            Assert.False(File.Exists(P("upload.ops")));
        }

        // A7: with no browser helper in x86\ the set-up fails: the cause goes to AppHit, the app ends in MainBrowserError.
        [Fact]
        public void A7_AFailingSetUp_IsWrittenToAppHit_AndEndsInMainBrowserError()
        {
            Directory.Delete(P("X/x86"), true);
            Run(true);
            Assert.True(starter.WaitForExit(20000));
            Assert.Contains("System.Exception: " + PublicStatics.MainBrowserError, starter.StandardError.ReadToEnd());
            Assert.Contains("Main Browser display|BrowserSubprocessPath not found", HitLog(P("X")));
        }

        // A5: a host runs the app's own Main, then asks its window to InstallVC(); the stand-in installer records its
        // arguments, and on its exit the uploader starts (with the hit log), the websocket stops and the app ends.
        [Fact]
        public void A5_InstallVC_RunsTheInstaller_ThenUploads_StopsTheSocket_AndEnds()
        {
            Script(P("X/vc/vcredist_x86.exe"), "printf %s \"$*\" > \"$0.args\"; sleep 1");
            Script(P("X/Uploader.exe"), "printf %s \"$*\" > \"$0.args\"");
            const string host = @"using System; using System.Reflection; using System.Threading; using System.Windows.Forms;
class H { static void Main() {
  var main = typeof(Nordabex.App.Program).GetMethod(""Main"", BindingFlags.NonPublic | BindingFlags.Static);
  var t = new Thread(() => main.Invoke(null, new object[] { new string[0] })); t.SetApartmentState(ApartmentState.STA); t.Start();
  while (Application.OpenForms.Count == 0) Thread.Sleep(100);
  var d = (Nordabex.App.Windows.MainDisplay)Application.OpenForms[0];
  d.Invoke(new Action(d.InstallVC)); t.Join(); } }";
            var options = new CompilerParameters(new[] { P("X/Nordabex.App.exe"), "System.dll", "System.Windows.Forms.dll" }) { GenerateExecutable = true, OutputAssembly = P("X/host.exe") };
            Assert.Empty(new CSharpCodeProvider().CompileAssemblyFromSource(options, host).Errors);
            var psi = new ProcessStartInfo("mono", "X/host.exe") { WorkingDirectory = dir, UseShellExecute = false };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var app = Process.Start(psi))
            {
                using (var client = SocketClient.Connect())
                {
                    Assert.True(app.WaitForExit(20000));
                    Assert.False(client.IsAlive);
                }
                Assert.Equal("/s", File.ReadAllText(P("X/vc/vcredist_x86.exe.args")).Trim());
                for (int i = 0; i < 50 && !File.Exists(P("X/Uploader.exe.args")); i++) Thread.Sleep(100);
                // the hit log's name (Mono's argument parsing drops the backslashes of the Windows path)
                Assert.Matches(@"^-file .*AppHit.*\d{8}_\d{6}\.log$", File.ReadAllText(P("X/Uploader.exe.args")));
            }
        }

        internal static void Script(string path, string body)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "#!/bin/sh\n" + body + "\n");
            Process.Start("chmod", "+x " + path).WaitForExit();
        }
    }

    // A websocket client on the app's port (127.0.0.1:Constant.SocketPort), retried while the app starts.
    class SocketClient : IDisposable
    {
        WebSocketSharp.WebSocket ws;
        public readonly System.Collections.Concurrent.BlockingCollection<string> Messages = new System.Collections.Concurrent.BlockingCollection<string>();

        public static SocketClient Connect()
        {
            var c = new SocketClient();
            for (int i = 0; i < 100 && (c.ws == null || !c.ws.IsAlive); i++)
            {
                if (i > 0) Thread.Sleep(200);
                c.ws = new WebSocketSharp.WebSocket("ws://127.0.0.1:" + Constant.SocketPort);
                c.ws.Log.Output = (d, f) => { };
                c.ws.OnMessage += (s, e) => c.Messages.Add(e.Data);
                c.ws.Connect();
            }
            return c;
        }

        public bool IsAlive => ws.IsAlive;
        public void Dispose() => ((IDisposable)ws).Dispose();
    }
}
