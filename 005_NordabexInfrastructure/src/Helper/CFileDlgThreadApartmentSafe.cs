/*
 * Shows a standard file, folder or print dialog on its own thread and waits for it to close. Each
 * of the four classes overrides CFileDlgBase.ShowDialog in the same way. It creates a new thread,
 * asks for a single-threaded apartment, builds the WinForms dialog from the inherited settings,
 * and shows it over a zero-sized top-most owner form. The calling thread blocks on Join, so the
 * call is synchronous and the worker's writes to the result and FilePath can be read once it
 * returns. DialogSuccess records only whether starting and joining the thread threw.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace Nordabex.Infrastructure.Helper
{
    /// <summary>
    /// Дополнительный переработанный класс на основе стандартных классов:
    /// System.Windows.Forms.OpenFileDialog,
    /// System.Windows.Forms.SaveFileDialog,
    /// System.Windows.Forms.FolderBrowserDialog
    /// System.Windows.Forms.PrintDialog
    /// который позволяет использовать данные диалоги в различных потоках без возникновения исключений, связанных с модель потока одного диалога
    /// </summary>

    public class CFileOpenDlgThreadApartmentSafe : CFileDlgBase
    {
        /// <summary>
        /// Returns the dialog's result. FilePath is overwritten with the chosen file name only on
        /// OK, so after Cancel it keeps whatever value the caller set.
        /// </summary>
        public override DialogResult ShowDialog()
        {
            // Returned unchanged if the worker never gets as far as showing the dialog. The lambda
            // below captures and assigns it on the worker thread.
            DialogResult dlgRes = DialogResult.Cancel;
            // WinForms common dialogs need an STA thread, so running on a dedicated thread lets
            // ShowDialog be called from MTA or thread-pool threads.
            Thread th = new Thread(() =>
            {
                OpenFileDialog FileDlg = new OpenFileDialog();
                // Single selection keeps FileName to exactly one path, which is what gets copied
                // back into FilePath.
                FileDlg.Multiselect = false;
                FileDlg.RestoreDirectory = true;
                // Each setting is copied only when non-empty, so any value left unset keeps the
                // dialog's own default.
                if (!String.IsNullOrEmpty(this.FilePath))
                {
                    FileDlg.FileName = this.FilePath;
                }
                if (!String.IsNullOrEmpty(this.Filter))
                {
                    FileDlg.Filter = this.Filter;
                }
                if (!String.IsNullOrEmpty(this.DefaultExt))
                {
                    FileDlg.DefaultExt = this.DefaultExt;
                }
                if (!String.IsNullOrEmpty(this.Title))
                {
                    FileDlg.Title = this.Title;
                }
                if (!String.IsNullOrEmpty(this.InitialDirectory))
                {
                    FileDlg.InitialDirectory = this.InitialDirectory;
                }
                // fake caller Form for startup location setting
                Form callerForm = new Form();
                // A manual start position makes the form use the Location assigned here instead of
                // a system-chosen one.
                if (this.StartupLocation != null)
                {
                    callerForm.StartPosition = FormStartPosition.Manual;
                    callerForm.Location = this.StartupLocation;
                    // visibility control of the fake caller Form
                    callerForm.DesktopLocation = this.StartupLocation;
                }
                // The owner form has no size and is not shown by this code; it exists only to be
                // passed as the dialog's owner window.
                callerForm.Width = 0;
                callerForm.Height = 0;

                callerForm.TopLevel = true;
                // Top-most owner so the dialog comes up in front of other windows.
                callerForm.TopMost = true;

                // Blocks the worker thread until the user closes the dialog.
                dlgRes = FileDlg.ShowDialog(callerForm);
                if (dlgRes == DialogResult.OK)
                {
                    this.FilePath = FileDlg.FileName;
                }
                // Both objects are disposed on the same worker thread that created them.
                FileDlg.Dispose();
                callerForm.Dispose();
            });

            try
            {
                // Must run before Start. TrySetApartmentState returns false rather than throwing
                // when the state cannot be set, and that return value is not checked here.
                th.TrySetApartmentState(ApartmentState.STA);
                th.Start();

                // Polls in 1 ms steps until the new thread reports that it has started.
                while (!th.IsAlive)
                {
                    Thread.Sleep(1);
                }

                Thread.Sleep(1);
                // Join returns only after the dialog has closed and the worker has finished, so
                // dlgRes and FilePath are final at this point.
                th.Join();
                // True whenever the thread ran to completion, including when the user cancelled;
                // check the returned result for the user's choice.
                this.DialogSuccess = true;
            }

            catch
            {
                // Reached if starting or joining the thread throws. The method then returns
                // whatever dlgRes holds, Cancel by default.
                this.DialogSuccess = false;
            }

            return dlgRes;
        }
    }

    public class CFileSaveDlgThreadApartmentSafe : CFileDlgBase
    {
        /// <summary>
        /// Same flow as the open-file wrapper, but uses a SaveFileDialog and never sets
        /// multiselect. On OK, FilePath receives the file name to save to.
        /// </summary>
        public override DialogResult ShowDialog()
        {
            DialogResult dlgRes = DialogResult.Cancel;
            Thread th = new Thread(() =>
            {
                SaveFileDialog FileDlg = new SaveFileDialog();
                FileDlg.RestoreDirectory = true;
                if (!String.IsNullOrEmpty(this.FilePath))
                {
                    FileDlg.FileName = this.FilePath;
                }
                if (!String.IsNullOrEmpty(this.Filter))
                {
                    FileDlg.Filter = this.Filter;
                }
                if (!String.IsNullOrEmpty(this.DefaultExt))
                {
                    FileDlg.DefaultExt = this.DefaultExt;
                }
                if (!String.IsNullOrEmpty(this.Title))
                {
                    FileDlg.Title = this.Title;
                }
                if (!String.IsNullOrEmpty(this.InitialDirectory))
                {
                    FileDlg.InitialDirectory = this.InitialDirectory;
                }
                // fake caller Form for startup location setting
                Form callerForm = new Form();
                if (this.StartupLocation != null)
                {
                    callerForm.StartPosition = FormStartPosition.Manual;
                    callerForm.Location = this.StartupLocation;
                    // visibility control of the fake caller Form
                    callerForm.DesktopLocation = this.StartupLocation;
                }
                callerForm.Width = 0;
                callerForm.Height = 0;

                callerForm.TopLevel = true;
                callerForm.TopMost = true;

                // Blocks the worker until the save dialog closes.
                dlgRes = FileDlg.ShowDialog(callerForm);
                if (dlgRes == DialogResult.OK)
                {
                    this.FilePath = FileDlg.FileName;
                }
                FileDlg.Dispose();
                callerForm.Dispose();



            });

            try
            {
                th.TrySetApartmentState(ApartmentState.STA);
                th.Start();

                while (!th.IsAlive)
                {
                    Thread.Sleep(1);
                }

                Thread.Sleep(1);
                th.Join();
                // True even after Cancel; it reports only that the thread was started and joined
                // without an exception.
                this.DialogSuccess = true;
            }

            catch
            {
                this.DialogSuccess = false;
            }

            return dlgRes;
        }
    }

    public class CFileOpenFolderDlgThreadApartmentSafe : CFileDlgBase
    {
        /// <summary>
        /// FolderBrowserDialog flow. Only StartupLocation is used from the inherited settings, and
        /// on OK FilePath receives the selected folder path rather than a file name.
        /// </summary>
        public override DialogResult ShowDialog()
        {
            DialogResult dlgRes = DialogResult.Cancel;
            Thread th = new Thread(() =>
            {
                FolderBrowserDialog FolderDlg = new FolderBrowserDialog();
                Form callerForm = new Form();
                callerForm.TopLevel = true;
                callerForm.TopMost = true;
                callerForm.Activate();

                if (this.StartupLocation != null)
                {
                    callerForm.StartPosition = FormStartPosition.Manual;
                    callerForm.Location = this.StartupLocation;
                    // visibility control of the fake caller Form
                    callerForm.DesktopLocation = this.StartupLocation;
                }
                callerForm.Width = 0;
                callerForm.Height = 0;

                // Blocks the worker until a folder is chosen or the dialog is cancelled.
                dlgRes = FolderDlg.ShowDialog(callerForm);
                if (dlgRes == DialogResult.OK)
                {
                    // FilePath holds a directory here, not a file.
                    this.FilePath = FolderDlg.SelectedPath;
                }
                FolderDlg.Dispose();
                callerForm.Dispose();

            });

            try
            {
                th.TrySetApartmentState(ApartmentState.STA);
                th.Start();

                while (!th.IsAlive)
                {
                    Thread.Sleep(1);
                }

                Thread.Sleep(1);
                th.Join();
                this.DialogSuccess = true;
            }

            catch
            {
                this.DialogSuccess = false;
            }

            return dlgRes;
        }
    }

    public class CFilePrintDialogThreadApartmentSafe : CFileDlgBase
    {
        /// <summary>
        /// Document handed to the PrintDialog, which writes the chosen printer settings into it; it
        /// is then printed directly after OK.
        /// </summary>
        public PrintDocument printDocument;

        public override DialogResult ShowDialog()
        {
            DialogResult dlgRes = DialogResult.Cancel;
            Thread th = new Thread(() =>
            {
                PrintDialog printDlg = new PrintDialog();
                printDlg.Document = this.printDocument;
                printDlg.AllowPrintToFile = true;
                printDlg.AllowCurrentPage = true;
                printDlg.AllowSomePages = true;
                printDlg.AllowSelection = true;
                // Selects the newer Windows print dialog style, which supports the page-range and
                // print-to-file options enabled above.
                printDlg.UseEXDialog = true;

                Form callerForm = new Form();
                callerForm.TopLevel = true;
                callerForm.TopMost = true;
                callerForm.Activate();

                if (this.StartupLocation != null)
                {
                    callerForm.StartPosition = FormStartPosition.Manual;
                    callerForm.Location = this.StartupLocation;
                    // visibility control of the fake caller Form
                    callerForm.DesktopLocation = this.StartupLocation;
                }
                callerForm.Width = 0;
                callerForm.Height = 0;

                dlgRes = printDlg.ShowDialog(callerForm);
                // Printing runs on the worker thread, so ShowDialog returns only after Print
                // finishes. Exceptions from Print are swallowed and the returned result stays OK.
                try
                {
                    if (dlgRes == DialogResult.OK)
                        printDocument.Print();
                }
                catch (Exception)
                {
                }
                printDlg.Dispose();
                callerForm.Dispose();
            });

            try
            {
                th.TrySetApartmentState(ApartmentState.STA);
                th.Start();

                while (!th.IsAlive)
                {
                    Thread.Sleep(1);
                }

                Thread.Sleep(1);
                th.Join();
                this.DialogSuccess = true;
            }

            catch
            {
                this.DialogSuccess = false;
            }

            // OK means the user confirmed the dialog; it does not confirm that printing succeeded.
            return dlgRes;
        }
    }
}
