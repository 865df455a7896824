// Replacement for MessagingToolkit.QRCode's encoder (not served by NuGet): the members QRCodeCreator calls,
// handing the encoding on to QRCoder.
using System.Drawing;
using QRCoder;

namespace MessagingToolkit.QRCode.Codec
{
    public class QRCodeEncoder
    {
        public enum ERROR_CORRECTION { L, M, Q, H }

        public ERROR_CORRECTION QRCodeErrorCorrect { get; set; } = ERROR_CORRECTION.M;

        /// <summary>Pixels per module.</summary>
        public int QRCodeScale { get; set; } = 4;

        public Bitmap Encode(string content)
        {
            using (var generator = new QRCodeGenerator())
            using (var data = generator.CreateQrCode(content, (QRCodeGenerator.ECCLevel)QRCodeErrorCorrect))
            using (var code = new QRCoder.QRCode(data))
            {
                return code.GetGraphic(QRCodeScale);
            }
        }
    }
}

namespace MessagingToolkit.QRCode.Codec.Data
{
    // The namespace is imported by SoundAlertHelper; nothing in it is called.
    internal static class NamespaceMarker { }
}
