using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using Nordabex.Infrastructure.AppHit;
using Nordabex.Infrastructure.AppLog;
using Nordabex.Infrastructure.Configprovider;
using Nordabex.Infrastructure.Helper;
using Xunit;

namespace Nordabex.Tests.Infrastructure
{
    [CollectionDefinition("Infrastructure", DisableParallelization = true)]
    public class InfrastructureCollection { }

    [Collection("Infrastructure")]
    public class LoggingTests : IDisposable
    {
        readonly string root = Path.Combine(Path.GetTempPath(), "nbx_infra_" + Guid.NewGuid().ToString("N"));
        readonly string savedRoot = ConfigProvider.RootPath;

        public LoggingTests()
        {
            Directory.CreateDirectory(root);
            ConfigProvider.RootPath = root;
        }

        public void Dispose()
        {
            ConfigProvider.RootPath = savedRoot;
            ConfigProvider.IsEnableWriteLog = false;
        }

        // Writes run on background tasks: wait (bounded) until the folder's single file holds the text.
        static string WaitForText(string folder, string text)
        {
            string content = "";
            for (int i = 0; i < 100 && !content.Contains(text); i++)
            {
                Thread.Sleep(50);
                var file = Directory.GetFiles(folder, "*.log").SingleOrDefault();
                if (file != null) content = File.ReadAllText(file);
            }
            return content;
        }

        [Fact]
        public void AppHit_InitWriteUploadDelete()
        {
            AppHit.Instance.Init();
            var folder = Path.Combine(root, "AppHit");
            Assert.True(Directory.Exists(folder));

            AppHit.Instance.Write(ApphitType.Function, "Sales", "Pay pressed");
            var line = WaitForText(folder, "Pay pressed").Trim();
            var parts = line.Split('|');
            Assert.Equal(new[] { "Function", "Sales", "Pay pressed" }, parts.Skip(1).ToArray());
            Assert.True(DateTime.TryParse(parts[0], new System.Globalization.CultureInfo("en-US"), System.Globalization.DateTimeStyles.None, out _));

            // A missing uploader is ignored; a present one gets the hit file's path.
            AppHit.Instance.ExcuteUpLoad();
            File.WriteAllText(Path.Combine(root, "Uploader.exe"), "#!/bin/sh\nprintf '%s' \"$*\" > \"$(dirname \"$0\")/uploaded.txt\"\n");
            Process.Start("chmod", "+x " + Path.Combine(root, "Uploader.exe")).WaitForExit();
            AppHit.Instance.ExcuteUpLoad();
            var uploaded = Path.Combine(root, "uploaded.txt");
            for (int i = 0; i < 100 && !File.Exists(uploaded); i++) Thread.Sleep(50);
            // Mono's argument splitting drops the backslashes of the Windows-style path; the name stays.
            var sent = File.ReadAllText(uploaded);
            Assert.StartsWith("-file ", sent);
            Assert.EndsWith(Path.GetFileName(Directory.GetFiles(folder, "*.log").Single()), sent);

            File.WriteAllText("apphit.ops", "hits");
            AppHit.Instance.Delete();
            Assert.False(File.Exists("apphit.ops"));
        }

        [Fact]
        public void AppLog_WritesWhenEnabledAndExportsZip()
        {
            AppLog.Instance.Init();
            var folder = Path.Combine(root, "AppLog");
            AppLog.Instance.Write(AppLogType.Request, "Products", "disabled");
            ConfigProvider.IsEnableWriteLog = true;
            AppLog.Instance.Write(AppLogType.Request, "Heartbeat", "ignored");
            AppLog.Instance.Write(AppLogType.Request, "Products", "listed");

            var content = WaitForText(folder, "listed");
            Assert.EndsWith("|Request|Products|listed", content.Trim());
            Assert.DoesNotContain("disabled", content);
            Assert.DoesNotContain("ignored", content);

            var zip = Path.Combine(root, "log.zip");
            Assert.Equal(zip, AppLog.Instance.ExportLog(zip));
            using (var archive = ZipFile.OpenRead(zip))
            {
                Assert.EndsWith(".log", archive.Entries.Single().FullName);
            }
        }

        [Fact]
        public void SoundAlert_PlaysShippedSoundWithoutError()
        {
            // A missing sound file would end the process under Mono (its player fails on a pool thread).
            AppHit.Instance.Init();
            SoundAlertHelper.Alert();
            AppHit.Instance.Write(ApphitType.Info, "Test", "after alert");
            Thread.Sleep(500);
            Assert.DoesNotContain("SoundAlertHelper", WaitForText(Path.Combine(root, "AppHit"), "after alert"));
        }
    }
}
