/*
 * Launches the built Starter under mono in a fresh temp folder, as a user would, with a small app
 * compiled from AppSource placed in a slot. It checks the first launch, updates sent over a named
 * pipe and served by a local HttpListener, fallback to an earlier slot, the reinstall message when
 * no slot can start, cleanup at app exit, and the browser helper's exit code. The test and the
 * child processes talk through files in that folder: the app writes args.txt, the file quit stops
 * it, and Root.ops is read back with Newtonsoft.Json. Dispose writes quit, waits up to ten seconds
 * for the Starter, kills it if it is still running, and then deletes the folder.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.IO.Pipes;
using System.Net;
using System.Text;
using System.Threading;
using Microsoft.CSharp;
using NordaBex.Starter.Root;
using Xunit;

namespace Nordabex.Tests.Starter
{
    // The Starter's jobs run as a user runs them: `mono NordaBex.Starter.exe` in a temp install folder
    // (StartProcress and its exit handler end the process, so never in the test runner).
    public class StarterRunTests : IDisposable
    {
        // Stand-in app for a slot: records its arguments and its own path, runs until `quit` appears.
        const string AppSource = @"using System; using System.IO; using System.Threading;
class P { static void Main(string[] a) {
  File.WriteAllText(""args.txt"", string.Join("" "", a) + ""\n"" + typeof(P).Assembly.Location);
  for (int i = 0; i < 200 && !File.Exists(""quit""); i++) Thread.Sleep(100); } }";
        /// <summary>
        /// The folder of the assembly holding RootManagement; the Starter and its dependencies are
        /// copied from it, and the CodeBase URI is turned into a local path.
        /// </summary>
        static readonly string Bin = Path.GetDirectoryName(new Uri(typeof(RootManagement).Assembly.CodeBase).LocalPath);

        readonly string dir = Path.Combine(Path.GetTempPath(), "nbx-starter-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Set by Run; it stays null in tests that never start the Starter, and Dispose then skips
        /// the wait.
        /// </summary>
        Process starter;

        public StarterRunTests()
        {
            Directory.CreateDirectory(dir);
            foreach (var f in new[] { "NordaBex.Starter.exe", "NordaBex.Starter.exe.config", "Newtonsoft.Json.dll" })
                File.Copy(Path.Combine(Bin, f), Path.Combine(dir, f));
        }

        public void Dispose()
        {
            File.WriteAllText(Path.Combine(dir, "quit"), "");
            if (starter != null && !starter.WaitForExit(10000)) starter.Kill();
            // Gives the ended processes a moment to release their files; any delete error is
            // ignored.
            Thread.Sleep(300);
            try { Directory.Delete(dir, true); } catch { }
        }

        string P(string name) => Path.Combine(dir, name);

        void PlaceApp(string slot)
        {
            Directory.CreateDirectory(P(slot));
            // The app is compiled into the slot folder as Nordabex.App.exe, and any compile error
            // fails the test.
            var exe = new CompilerParameters { GenerateExecutable = true, OutputAssembly = Path.Combine(P(slot), "Nordabex.App.exe") };
            Assert.Empty(new CSharpCodeProvider().CompileAssemblyFromSource(exe, AppSource).Errors);
        }

        void Run(bool display = true)
        {
            // Standard error is redirected only for the no-display runs, whose output the
            // reinstall test reads.
            var psi = new ProcessStartInfo("mono", "NordaBex.Starter.exe") { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardError = !display };
            // Lets mono resolve the Windows-style paths and name casing the Starter uses.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            // Without DISPLAY no window can open.
            if (!display) psi.EnvironmentVariables.Remove("DISPLAY");
            starter = Process.Start(psi);
        }

        // Line 0: the app's arguments; line 1: the path it was started from.
        string[] WaitApp()
        {
            // Polls for up to 200 × 100 ms = 20 s, then waits briefly so the app has finished
            // writing before the file is read.
            for (int i = 0; i < 200 && !File.Exists(P("args.txt")); i++) Thread.Sleep(100);
            Thread.Sleep(200);
            return File.ReadAllText(P("args.txt")).Split('\n');
        }

        Root ReadRoot() => Newtonsoft.Json.JsonConvert.DeserializeObject<Root>(File.ReadAllText(P("Root.ops")));

        [Fact]
        public void S1S2_FirstRun_WritesRootOps_AndLaunchesSlotX()
        {
            PlaceApp("X");
            Run();
            var app = WaitApp();
            var a = app[0].Split(' ');
            // Four arguments; the second, twenty capital letters, is the pipe name the update test
            // connects to.
            Assert.Equal(4, a.Length);
            Assert.Equal(new[] { "-Nordabex.App", "Hash", "Stock" }, new[] { a[0], a[2], a[3] });
            Assert.Matches("^[A-Z]{20}$", a[1]);
            // The Starter builds the app's path with a backslash.
            Assert.EndsWith("X\\Nordabex.App.exe", app[1]);
            var root = ReadRoot();
            Assert.Equal("0.0.0", root.CurentVersion);
            Assert.Equal("0.0.0", root.dir.Find(d => d.Path == "X").Version);
        }

        [Fact]
        public void S3_UpdatesSentOverPipe_AreExtractedIntoNextSlots_AndRecorded()
        {
            var done = new SemaphoreSlim(0);
            var http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:18100/");
            http.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        // Each request gets a zip whose ver.txt holds the v query value.
                        // /package.zip returns that zip and other paths get "ok"; /done also
                        // releases the semaphore. Closing the listener ends the loop through the
                        // catch.
                        var ctx = http.GetContext();
                        var zip = new MemoryStream();
                        using (var z = new ZipArchive(zip, ZipArchiveMode.Create, true))
                        using (var w = new StreamWriter(z.CreateEntry("ver.txt").Open())) w.Write(ctx.Request.QueryString["v"]);
                        var body = ctx.Request.Url.AbsolutePath == "/package.zip" ? zip.ToArray() : Encoding.UTF8.GetBytes("ok");
                        ctx.Response.OutputStream.Write(body, 0, body.Length);
                        ctx.Response.Close();
                        if (ctx.Request.Url.AbsolutePath == "/done") done.Release();
                    }
                }
                catch { }
            }) { IsBackground = true }.Start();
            try
            {
                PlaceApp("X");
                Run();
                // The app's second argument is the Starter's pipe name.
                var pipe = WaitApp()[0].Split(' ')[1];
                // A failed download first (nothing listens on port 1): the Starter goes on and takes the next updates.
                // Three updates in one run: the success calls must not hold the host's two connections.
                foreach (var (version, slot) in new[] { ("0.9.0", null), ("1.0.0", "Y"), ("1.1.0", "Z"), ("1.2.0", "X") })
                {
                    using (var c = new NamedPipeClientStream(".", pipe, PipeDirection.Out))
                    {
                        c.Connect(10000);
                        // A null slot marks the download meant to fail, sent to port 1.
                        var host = slot == null ? "http://127.0.0.1:1/" : "http://127.0.0.1:18100/";
                        var msg = Encoding.UTF8.GetBytes("{\"Path\":\"" + host + "package.zip?v=" + version + "\",\"Version\":\"" + version + "\",\"UpdateSuccessUrl\":\"http://127.0.0.1:18100/done\"}");
                        c.Write(msg, 0, msg.Length);
                    }
                    // No success call follows a failed download, so the test only waits a little
                    // before sending the next update.
                    if (slot == null) { Thread.Sleep(2000); continue; }
                    Assert.True(done.Wait(20000), version);
                    // Waits up to 5 s for the Starter to delete the package before checking the
                    // slot.
                    for (int i = 0; i < 50 && File.Exists(P("package.zip")); i++) Thread.Sleep(100);
                    Assert.Equal(version, File.ReadAllText(Path.Combine(P(slot), "ver.txt")));
                    var root = ReadRoot();
                    Assert.Equal(version, root.CurentVersion);
                    Assert.Equal(version, root.dir.Find(d => d.Path == slot).Version);
                }
            }
            finally { http.Close(); }
        }

        [Fact]
        public void S4_SlotThatCannotStart_FallsBackToPreviousSlot()
        {
            PlaceApp("X");
            // CurentVersion names Y, but only X has an app, so the Starter is expected to fall
            // back to X and record its version 1.0.0.
            File.WriteAllText(P("Root.ops"), "{\"CurentVersion\":\"2.0.0\",\"dir\":[{\"Version\":\"1.0.0\",\"Path\":\"X\",\"IsCreate\":true},"
                + "{\"Version\":\"2.0.0\",\"Path\":\"Y\",\"IsCreate\":true},{\"Version\":\"\",\"Path\":\"Z\"}]}");
            Run();
            Assert.EndsWith("X\\Nordabex.App.exe", WaitApp()[1]);
            Assert.Equal("1.0.0", ReadRoot().CurentVersion);
        }

        // No display: the reinstall message box cannot open, so its call shows on stderr and the process ends.
        [Theory]
        [InlineData("")]
        [InlineData("{\"CurentVersion\":\"3\",\"dir\":[{\"Version\":\"1\",\"Path\":\"X\",\"IsCreate\":true},{\"Version\":\"2\",\"Path\":\"Y\",\"IsCreate\":true},{\"Version\":\"3\",\"Path\":\"Z\",\"IsCreate\":true}]}")]
        public async System.Threading.Tasks.Task S5_NoSlotCanStart_ShowsReinstallMessage(string rootOps)
        {
            // The empty case starts with no Root.ops at all; the other marks all three slots
            // installed while none holds an app.
            if (rootOps != "") File.WriteAllText(P("Root.ops"), rootOps);
            Run(display: false);
            // Standard error is read asynchronously before waiting for exit, so a full pipe buffer
            // cannot stall the child.
            var err = starter.StandardError.ReadToEndAsync();
            Assert.True(starter.WaitForExit(20000));
            var text = await err;
            Assert.Contains("MessageBox.Show", text);
            Assert.Contains("StartProcress.Start", text);
            Assert.False(File.Exists(P("args.txt")));
        }

        [Fact]
        public void S6_AppExit_DeletesOpsFiles_AndEndsStarter()
        {
            PlaceApp("X");
            // The two ops files exist beforehand so the test can see them removed after the app
            // ends.
            File.WriteAllText(P("apphit.ops"), "hit");
            File.WriteAllText(P("upload.ops"), "up");
            Run();
            WaitApp();
            File.WriteAllText(P("quit"), "");
            Assert.True(starter.WaitForExit(20000));
            Assert.False(File.Exists(P("apphit.ops")));
            Assert.False(File.Exists(P("upload.ops")));
        }

        [Fact]
        public void BrowserHelper_ReturnsTheSubprocessExitCode()
        {
            // Runs the helper from the build folder as a renderer and expects exit code 0 within
            // 20 s.
            var psi = new ProcessStartInfo("mono", "CefSharp.BrowserSubprocess.exe --type=renderer") { WorkingDirectory = Bin, UseShellExecute = false };
            using (var p = Process.Start(psi))
            {
                if (!p.WaitForExit(20000)) { p.Kill(); Assert.Fail("browser helper did not end"); }
                Assert.Equal(0, p.ExitCode);
            }
        }
    }
}
