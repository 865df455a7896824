/*
 * GDI+ bitmap helpers for loading, scaling, base64 JPEG encoding, trimming trailing white rows,
 * and thresholding to black and white. Pixels are read one by one with GetPixel, so the cost grows
 * with the pixel count. Each transform returns a new bitmap, and the caller disposes both the
 * input and the result.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

namespace Nordabex.Infrastructure.Helper
{
    public static class ImageHelper
    {
        /// <summary>
        /// Image.FromFile keeps the file locked until the returned image is disposed.
        /// </summary>
        public static System.Drawing.Image GetLocalImage(string location)
        {
            return System.Drawing.Image.FromFile(location);
        }

        /// <summary>
        /// Fits the image inside the box using one ratio for both axes, so the aspect is preserved;
        /// small images are enlarged. Example: 1000×400 with 500×500 gives ratios 0.5 and 1.25, so
        /// the result is 500×200.
        /// </summary>
        public static System.Drawing.Bitmap ScaleImage(System.Drawing.Image image,int maxWidth = 500,int maxHeight = 500)
        {
            var ratioX = (double)maxWidth / image.Width;
            var ratioY = (double)maxHeight / image.Height;
            var ratio = Math.Min(ratioX, ratioY);

            var newWidth = (int)(image.Width * ratio);
            var newHeight = (int)(image.Height * ratio);

            var newImage = new System.Drawing.Bitmap(newWidth, newHeight);
            using (var graphics = System.Drawing.Graphics.FromImage(newImage))
                graphics.DrawImage(image, 0, 0, newWidth, newHeight);
            return newImage;
        }

        public static string ImageToBase64(System.Drawing.Bitmap image)
        {
            using (var stream = new MemoryStream())
            {
                // Always JPEG, so any transparency is lost.
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        /// <summary>
        /// Scans upward from the bottom for the first row containing a non-white pixel, then keeps
        /// everything down to that row plus 30 pixels plus feedHeight. Example: height 1000, last
        /// content row 600 and feedHeight 0 give 631 rows. If every row is white, the height grows
        /// to height + 29 + feedHeight.
        /// </summary>
        public static System.Drawing.Bitmap TrimFooterWhiteSpace(System.Drawing.Bitmap bitmap,int feedHeight = 0)
        {
            if (bitmap == null)
            {
                throw new ArgumentNullException(ba.ca.aq());
            }
            int width = bitmap.Width;
            int height = bitmap.Height;
            int lastNonWhiteRow = height - 1;
            for (int y = height - 1; y >= 0; y--)
            {
                if (!IsWhiteRow(bitmap, y))
                {
                    lastNonWhiteRow = y;
                    break;
                }
            }
                int newHeight = lastNonWhiteRow + 30 + feedHeight;
            var newBitmap = new System.Drawing.Bitmap(width, newHeight);

            using (var graphics = System.Drawing.Graphics.FromImage(newBitmap))
            {
                // Copies the top newHeight rows of the source. Rows beyond the source's height
                // stay at the new bitmap's initial transparent pixels.
                graphics.DrawImage(
                    bitmap,
                    0,
                    0,
                    new System.Drawing.Rectangle(0, 0, width, newHeight),
                    System.Drawing.GraphicsUnit.Pixel);
            }
            return newBitmap;
        }

        /// <summary>
        /// Thresholds at the image's own mean luminance, weighting the channels 0.3, 0.59 and 0.11.
        /// The first pass computes the mean; in the second, pixels strictly below the mean become
        /// black and all others white.
        /// </summary>
        public static System.Drawing.Bitmap ConvertToBlackAndWhite(System.Drawing.Bitmap original)
        {
            var newBitmap = new System.Drawing.Bitmap(original.Width, original.Height);
            long totalBrightness = 0;
            int brightnessCount = original.Width * original.Height;

            // Calculate the average brightness of the image
            for (int y = 0; y < original.Height; y++)
            {
                for (int x = 0; x < original.Width; x++)
                {
                    var pixel = original.GetPixel(x, y);
                    int brightness = (int)(pixel.R * 0.3 + pixel.G * 0.59 + pixel.B * 0.11);
                    totalBrightness += brightness;
                }
            }

            int averageBrightness = (int)(totalBrightness / brightnessCount);

            // Convert the image to black and white based on the average brightness
            for (int y = 0; y < original.Height; y++)
            {
                for (int x = 0; x < original.Width; x++)
                {
                    var pixel = original.GetPixel(x, y);
                    int brightness = (int)(pixel.R * 0.3 + pixel.G * 0.59 + pixel.B * 0.11);

                    var newPixel = brightness < averageBrightness ? System.Drawing.Color.Black : System.Drawing.Color.White;
                    newBitmap.SetPixel(x, y, newPixel);
                }
            }

            return newBitmap;
        }

        /// <summary>
        /// Returns false at the first pixel that is not pure white.
        /// </summary>
        private static bool IsWhiteRow(System.Drawing.Bitmap bitmap, int y)
        {
            for (int x = 0; x < bitmap.Width; x++)
            {
                var pixel = bitmap.GetPixel(x, y);
                if (!IsWhitePixel(pixel))
                {
                    return false;
                }
            }
            return true;
        }

        private static bool IsWhitePixel(System.Drawing.Color color)
        {
            // Adjust the threshold value based on the nature of your image and the desired tolerance for whiteness.
            const int threshold = 255;

            // Only exact opaque white counts, so near-white or transparent pixels count as content
            // and stop the trim.
            return color.R == threshold && color.G == threshold && color.B == threshold && color.A == 255;
        }
    }
}
