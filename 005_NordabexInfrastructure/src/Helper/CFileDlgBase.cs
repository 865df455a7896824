using System.Drawing;
using System.Windows.Forms;

namespace Nordabex.Infrastructure.Helper
{
    /// <summary>
    /// Settings and result shared by the thread-apartment-safe dialogs; FilePath carries the chosen file or folder.
    /// </summary>
    public abstract class CFileDlgBase
    {
        public string FilePath { get; set; }
        public string Filter { get; set; }
        public string DefaultExt { get; set; }
        public string Title { get; set; }
        public string InitialDirectory { get; set; }
        public Point StartupLocation { get; set; }
        public bool DialogSuccess { get; protected set; }

        public abstract DialogResult ShowDialog();
    }
}
