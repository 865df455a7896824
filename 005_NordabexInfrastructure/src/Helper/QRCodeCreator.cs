/*
 * Encodes text, or a PromptPay payload built from an identifier and an amount, as a QR bitmap with
 * error-correction level H and scale 10. It can stamp an embedded logo over the centre and returns
 * the image as base64 JPEG. Level H has the highest redundancy, which helps the code stay readable
 * with its centre covered.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using MessagingToolkit.QRCode.Codec;
using PromptPayQrCode;

namespace Nordabex.Infrastructure.Helper
{
    public class QRCodeCreator
    {
        public string Create(string code,bool showLogo = false)
        {
            QRCodeEncoder _encoder = new QRCodeEncoder()
            {
                QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.H,
                QRCodeScale = 10
            };
            Bitmap _bitMap = _encoder.Encode(code);
            MemoryStream ms = new MemoryStream();

            if (showLogo)
            {
                // The logo is drawn at its own pixel size, centred with integer division.
                var logo = this.Base64ToImage(ba.ca.aW());
                var logoLeft = _bitMap.Width / 2 - logo.Width / 2;
                var logoTop = _bitMap.Height / 2 - logo.Height / 2;
                using (logo)
                using (Graphics grp = Graphics.FromImage(_bitMap))
                {
                    grp.DrawImage(logo, new Point(logoLeft, logoTop));
                }
            }

            _bitMap.Save(ms, ImageFormat.Jpeg);
            _bitMap.Dispose();
            return Convert.ToBase64String(ms.ToArray());
        }


        /// <summary>
        /// Returns only the payload text, without drawing an image.
        /// </summary>
        public string CreatePromptPayload(string identifyNumber, double amount)
        {
            var payload = new PromptPayQrCode.PromptPayQrCode(identifyNumber, amount);
            return payload.PromptPayPayload;
        }

        public string PromptPayQrCode(string identifyNumber, double amount, bool showLogo)
        {
            // An empty identifier returns an empty string without encoding anything.
            if (string.IsNullOrEmpty(identifyNumber))
            {
                return string.Empty;
            }
            var promptPayeQrCode = new PromptPayQrCode.PromptPayQrCode(identifyNumber, amount);
            QRCodeEncoder _encoder = new QRCodeEncoder()
            {
                QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.H,
                QRCodeScale = 10,
            };

            Bitmap _bitMap = _encoder.Encode(promptPayeQrCode.PromptPayPayload);

            MemoryStream ms = new MemoryStream();

            if (showLogo)
            {   int sizeLogo = 110;
                // The logo is scaled to 110×110 whatever its own size. Example: a 330-pixel code
                // gets the logo at 165 − 55 = 110 from the left and top.
                var logo = this.Base64ToImage(ba.ca.aw());
                var logoLeft = _bitMap.Width / 2 - sizeLogo / 2;
                    var logoTop = _bitMap.Height / 2 - sizeLogo / 2;
                using (logo)
                using (Graphics grp = Graphics.FromImage(_bitMap))
                {
                    grp.DrawImage(logo, logoLeft, logoTop, sizeLogo, sizeLogo);
                }
            }

            _bitMap.Save(ms, ImageFormat.Jpeg);
            _bitMap.Dispose();
            return Convert.ToBase64String(ms.ToArray());
        }

        private Image Base64ToImage( string base64String)
        {
            // Convert Base64 String to byte[]
            byte[] imageBytes = Convert.FromBase64String(base64String);
            // The stream is left open: GDI+ requires the stream to stay open for the image's
            // lifetime.
            var ms = new MemoryStream(imageBytes, 0, imageBytes.Length);
            // The second argument turns on the image's embedded color management.
            return Image.FromStream(ms, true);
        }


    }
}
