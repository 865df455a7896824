/*
 * Drives the thread-apartment-safe file, folder and print dialogs end to end. Each dialog is shown
 * from a pool thread while a second task finds the open dialog window and either fills it in or
 * closes it. The tests then check the DialogResult and the FilePath each dialog returns.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Nordabex.Infrastructure.Helper;
using Xunit;

namespace Nordabex.Tests.Infrastructure
{
    [Collection("Infrastructure")]
    public class DialogTests
    {
        /// <summary>
        /// Returns every control under parent, depth first, so controls nested inside panels are
        /// found too.
        /// </summary>
        static IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        // Shows the dialog from a pool (non-STA) thread; a second thread waits for the dialog window and
        // either types a file name and presses the accept button or closes it. Every wait is bounded.
        static DialogResult Show(CFileDlgBase dialog, string acceptWith = null, string button = null)
        {
            // Waits up to 200 × 50 ms = 10 s for a visible modal form whose type is named
            // DialogForm. The work is posted with BeginInvoke so that it runs on the thread that
            // owns the form.
            var closer = Task.Run(() =>
            {
                for (int i = 0; i < 200; i++)
                {
                    Thread.Sleep(50);
                    var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && f.GetType().Name == "DialogForm");
                    if (form == null) continue;
                    form.BeginInvoke(new Action(() =>
                    {
                        // With no text to accept, the window is closed, which gives Cancel.
                        if (acceptWith == null) { form.Close(); return; }
                        // The editable combo box (DropDown style) holds the file name, and the
                        // button is found by its caption.
                        All(form).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = acceptWith;
                        All(form).OfType<Button>().First(b => b.Text == button).PerformClick();
                    }));
                    return true;
                }
                return false;
            });
            var shown = Task.Run(() =>
            {
                // Pool threads are not STA, which is the case these dialog classes must handle.
                Assert.NotEqual(ApartmentState.STA, Thread.CurrentThread.GetApartmentState());
                return dialog.ShowDialog();
            });
            // The test fails instead of hanging if the dialog never returns.
            Assert.True(shown.Wait(TimeSpan.FromSeconds(30)));
            Assert.True(closer.Result);
            // DialogSuccess is expected to be true after closing as well, as the Cancel tests
            // show.
            Assert.True(dialog.DialogSuccess);
            return shown.Result;
        }

        [Fact]
        public void FileDialogs_ReturnTheChosenPath()
        {
            var folder = Path.Combine(Path.GetTempPath(), "nbx_infra_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var existing = Path.Combine(folder, "products.xlsx");
            // The open dialog is given a file that exists; the save target does not have to exist.
            File.WriteAllText(existing, "x");

            var open = new CFileOpenDlgThreadApartmentSafe { InitialDirectory = folder, Title = "Import" };
            Assert.Equal(DialogResult.OK, Show(open, existing, "Open"));
            Assert.Equal(existing, open.FilePath);

            var target = Path.Combine(folder, "report.xlsx");
            var save = new CFileSaveDlgThreadApartmentSafe { InitialDirectory = folder, FilePath = "report.xlsx" };
            Assert.Equal(DialogResult.OK, Show(save, target, "Save"));
            Assert.Equal(target, save.FilePath);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void FolderAndPrintDialogs_ClosedGiveCancel()
        {
            // Closing the folder dialog returns Cancel and leaves FilePath as it was.
            var folder = new CFileOpenFolderDlgThreadApartmentSafe { FilePath = "kept" };
            Assert.Equal(DialogResult.Cancel, Show(folder));
            Assert.Equal("kept", folder.FilePath);

            // A PrintDocument is assigned before the print dialog is shown.
            var print = new CFilePrintDialogThreadApartmentSafe { printDocument = new PrintDocument() };
            Assert.Equal(DialogResult.Cancel, Show(print));
        }
    }
}
