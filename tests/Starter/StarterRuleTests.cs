/*
 * Runs the Starter's RootManagement and ExtractPackage in-process against a Root.ops written by
 * hand, to check its slot rules. Slots X, Y and Z form a ring. An update is extracted into the
 * slot after the current one. RestoreVersion steps back one slot only to a slot that is installed
 * and not already failed. A missing or damaged Root.ops is rewritten with slot X at version 0.0.0.
 * Each test runs with its own temp folder as the current directory, which Dispose restores before
 * deleting the folder.
 */
using System;
using System.IO;
using System.IO.Compression;
using NordaBex.Starter;
using NordaBex.Starter.Model;
using NordaBex.Starter.Root;
using Xunit;

namespace Nordabex.Tests.Starter
{
    // The Starter works on files in the current folder: these tests move the runner into a temp folder, alone.
    [CollectionDefinition("Starter current folder", DisableParallelization = true)]
    public class StarterFolderCollection { }

    [Collection("Starter current folder")]
    public class StarterRuleTests : IDisposable
    {
        /// <summary>
        /// Saved so Dispose can switch back before deleting dir, which would otherwise still be the
        /// current folder.
        /// </summary>
        readonly string old = Environment.CurrentDirectory;
        readonly string dir = Path.Combine(Path.GetTempPath(), "nbx-rules-" + Guid.NewGuid().ToString("N"));

        public StarterRuleTests()
        {
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = old;
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Builds one entry of the dir array. The restore tests pass their already-failed flag as
        /// the cache flag.
        /// </summary>
        static string Slot(string path, string version, bool created, bool cache = false) =>
            "{\"Version\":\"" + version + "\",\"Path\":\"" + path + "\",\"IsCreate\":" + (created ? "true" : "false") + ",\"IsCache\":" + (cache ? "true" : "false") + "}";

        /// <summary>
        /// CurentVersion is the key Root.ops uses, spelled as it stands; the current slot is the
        /// one whose Version matches it.
        /// </summary>
        static void WriteRoot(string current, params string[] slots) =>
            File.WriteAllText("Root.ops", "{\"CurentVersion\":\"" + current + "\",\"dir\":[" + string.Join(",", slots) + "]}");

        static string CurrentPath()
        {
            var root = new RootManagement();
            root.Read();
            return root.getCurentPath();
        }

        [Theory]
        [InlineData("X", "Y")]
        [InlineData("Y", "Z")]
        [InlineData("Z", "X")]
        public void Update_GoesIntoTheSlotAfterTheCurrentOne(string current, string next)
        {
            // Only the current slot carries version "1", which matches CurentVersion, so it is the
            // one marked current.
            WriteRoot("1", Slot("X", current == "X" ? "1" : "0", true), Slot("Y", current == "Y" ? "1" : "0", true), Slot("Z", current == "Z" ? "1" : "0", true));
            using (var z = ZipFile.Open("package.zip", ZipArchiveMode.Create))
            using (var w = new StreamWriter(z.CreateEntry("ver.txt").Open())) w.Write("2");
            // The package lies in the current folder as package.zip. The test expects it extracted
            // into the next slot, recorded as current, and deleted.
            new ExtractPackage().Extract(new UpdateModel { Path = "", Version = "2", UpdateSuccessUrl = "http://127.0.0.1:18199/done" });
            Assert.Equal("2", File.ReadAllText(Path.Combine(next, "ver.txt")));
            Assert.Equal(next, CurrentPath());
            Assert.False(File.Exists("package.zip"));
        }

        [Theory]
        [InlineData("Y", true, false, true, "X")]    // Y fails, X was installed: back to X
        [InlineData("Z", true, false, true, "Y")]
        [InlineData("X", false, false, false, "X")]  // nothing before X: no way back
        [InlineData("X", true, true, false, "X")]    // Z already failed once: not again
        public void RestoreVersion_GoesBackOneSlot_OnlyToAnInstalledSlotThatHasNotFailed(string current, bool prevCreated, bool prevFailed, bool expected, string expectedPath)
        {
            // The slot before the current one in the ring: X's is Z, Y's is X and Z's is Y.
            var prev = current == "X" ? "Z" : current == "Y" ? "X" : "Y";
            var slots = new[] { "X", "Y", "Z" };
            WriteRoot(current, Array.ConvertAll(slots, s => s == current ? Slot(s, s, true) : s == prev ? Slot(s, s, prevCreated, prevFailed) : Slot(s, "", false)));
            Assert.Equal(expected, new RootManagement().RestoreVersion());
            Assert.Equal(expectedPath, CurrentPath());
        }

        [Fact]
        public void RestoreVersion_EndsWhenEverySlotHasFailed()
        {
            // All three are installed: two steps back succeed (Z to Y, then Y to X), and the third
            // fails because X's predecessor Z has already failed.
            WriteRoot("Z", Slot("X", "X", true), Slot("Y", "Y", true), Slot("Z", "Z", true));
            Assert.True(new RootManagement().RestoreVersion());
            Assert.True(new RootManagement().RestoreVersion());
            Assert.False(new RootManagement().RestoreVersion());
        }

        [Theory]
        [InlineData(null)]
        [InlineData("")]
        [InlineData("{\"CurentVersion\":")]
        [InlineData("{\"CurentVersion\":\"9.9.9\",\"dir\":[]}")]
        public void DamagedRootOps_IsWrittenAnew_WithX(string content)
        {
            // The null case leaves Root.ops absent.
            if (content != null) File.WriteAllText("Root.ops", content);
            Assert.Equal("X", CurrentPath());
            var root = new RootManagement();
            root.Read();
            Assert.Equal("0.0.0", root.GetCurentVersion());
            Assert.Equal("X", root.getCurentPath());
        }
    }
}
