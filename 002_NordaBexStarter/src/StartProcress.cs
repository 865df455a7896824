/*
 * Launches the app executable from a version folder, passing the pipe name and product base as
 * arguments. If the start fails, it asks RootManagement to roll back and retries recursively. When
 * no rollback is possible, it shows a message and kills the launcher. When the launched app exits,
 * the launcher deletes its marker files and terminates itself.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace NordaBex.Starter
{
    class StartProcress
    {

        public void Start(string path)
        {
            var pipeName = Configprovider.PipName;
            var Product = Configprovider.ProductBase.ToString();
            var process = new Process();
            process.EnableRaisingEvents = true;
            process.StartInfo.FileName = path + "\\Nordabex.App.exe";
            process.StartInfo.Arguments = "-Nordabex.App " + pipeName + " Hash "+ Product;
            try
            {
                process.Start();
             
            }
            catch
            {
              
                    var fileCheck = new Root.RootManagement();
                    // Each failed start caches the current folder, so retries stop once no
                    // created, uncached folder remains.
                    if (fileCheck.RestoreVersion())
                    {
                        var root = new Root.RootManagement();
                        root.Read();
                        Start(root.getCurentPath());
                    }
                    else
                    {
                        MessageBox.Show("ไม่สามารถรันโปรแกรมได้ กรุณาดาวน์โหลดโปรแกรมมาติดตั้งใหม่ที่ www.nordabex.com");
                        Process.GetCurrentProcess().Kill();
                    }

                
            }

            // Because EnableRaisingEvents is set, this handler runs when the child process exits.
            process.Exited += Process_Exited;



        }

        static void Process_Exited(object sender, EventArgs e)
        {
            try
            {
                File.Delete("apphit.ops");
            }
            catch
            {

            }
            try
            {
                string check = File.ReadAllText("upload.ops");

                if (check != string.Empty)
                {
                }
                File.Delete("upload.ops");
            }
            catch
            {
                File.Delete("upload.ops");
            }


            Process.GetCurrentProcess().Kill();
        }
    }
}
