/*
 * Checks the image helpers on small generated bitmaps and reads event log entries back through
 * EventLogHelper. WhiteWithBlackRow builds the test images: all white except one black row, which
 * gives the trimming code a known row of content. The event log test points Mono's local event log
 * store at a fresh temp folder and removes that folder afterwards.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Nordabex.Infrastructure.Helper;
using Xunit;

namespace Nordabex.Tests.Infrastructure
{
    [Collection("Infrastructure")]
    public class ImageAndEventLogTests
    {
        static Bitmap WhiteWithBlackRow(int width, int height, int blackRow)
        {
            var bitmap = new Bitmap(width, height);
            using (var g = Graphics.FromImage(bitmap)) g.Clear(Color.White);
            for (int x = 0; x < width; x++) bitmap.SetPixel(x, blackRow, Color.Black);
            return bitmap;
        }

        [Fact]
        public void ImageHelper_LoadScaleTrimConvertEncode()
        {
            var file = Path.Combine(Path.GetTempPath(), "nbx_infra_" + Guid.NewGuid().ToString("N") + ".png");
            WhiteWithBlackRow(1000, 400, 10).Save(file, ImageFormat.Png);
            // A 1000 × 400 image scales to 500 × 200, half in each direction.
            using (var image = ImageHelper.GetLocalImage(file))
            {
                var scaled = ImageHelper.ScaleImage(image);
                Assert.Equal(new Size(500, 200), scaled.Size);
            }
            File.Delete(file);

            // With the black row at y = 50 and 20 passed in, the 300-pixel-high image is cut to
            // 100 rows and the black row stays at y = 50.
            var trimmed = ImageHelper.TrimFooterWhiteSpace(WhiteWithBlackRow(40, 300, 50), 20);
            Assert.Equal(new Size(40, 100), trimmed.Size);
            Assert.Equal(Color.Black.ToArgb(), trimmed.GetPixel(5, 50).ToArgb());
            // A null bitmap throws ArgumentNullException, with ParamName "bitmap".
            Assert.Equal("bitmap", Assert.Throws<ArgumentNullException>(() => ImageHelper.TrimFooterWhiteSpace(null)).ParamName);

            var grey = new Bitmap(2, 1);
            grey.SetPixel(0, 0, Color.FromArgb(60, 60, 60));
            grey.SetPixel(1, 0, Color.FromArgb(200, 200, 200));
            // Dark grey 60 becomes black and light grey 200 becomes white.
            var bw = ImageHelper.ConvertToBlackAndWhite(grey);
            Assert.Equal(Color.Black.ToArgb(), bw.GetPixel(0, 0).ToArgb());
            Assert.Equal(Color.White.ToArgb(), bw.GetPixel(1, 0).ToArgb());

            // ImageToBase64 encodes the image as JPEG, and the decoded image keeps its 2 × 1 size.
            var base64 = ImageHelper.ImageToBase64(grey);
            using (var decoded = Image.FromStream(new MemoryStream(Convert.FromBase64String(base64))))
            {
                Assert.Equal(ImageFormat.Jpeg.Guid, decoded.RawFormat.Guid);
                Assert.Equal(new Size(2, 1), decoded.Size);
            }
        }

        [Fact]
        public void EventLogHelper_ReturnsEntriesOfTheLevel()
        {
            // Mono keeps a local event log in the folder that MONO_EVENTLOG_TYPE names.
            var folder = Path.Combine(Path.GetTempPath(), "nbx_infra_" + Guid.NewGuid().ToString("N"));
            // Set before the source is created, and cleared in finally together with the folder.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + folder);
            try
            {
                EventLog.CreateEventSource("NbxInfraTest", "System");
                EventLog.WriteEntry("NbxInfraTest", "disk failed", EventLogEntryType.Error);
                EventLog.WriteEntry("NbxInfraTest", "disk slow", EventLogEntryType.Warning);

                // Only the Error entry matches; the Warning written next to it is left out.
                var entries = EventLogHelper.GetLog(EventLogGroup.System, EventLogLevel.Error);
                Assert.Equal("disk failed", Assert.Single(entries).Message);
                // Critical events have no entry type of their own: they come as Error entries.
                entries = EventLogHelper.GetLog(EventLogGroup.System, EventLogLevel.Critical);
                Assert.Equal("disk failed", Assert.Single(entries).Message);
            }
            finally
            {
                Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", null);
                Directory.Delete(folder, true);
            }
        }
    }
}
