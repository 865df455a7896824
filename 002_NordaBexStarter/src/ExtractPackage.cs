/*
 * Unpacks package.zip into the folder after the current one in the X→Y→Z rotation, records the new
 * version in Root.ops, calls UpdateSuccessUrl and deletes the zip. Errors during extraction or
 * notification are swallowed, so a failure before SetupdatePackage leaves the previous version
 * current.
 */
using NordaBex.Starter.Pips;
using NordaBex.Starter.Root;
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Windows.Forms;

namespace NordaBex.Starter
{
    public class ExtractPackage
    {
        public void Extract(Model.UpdateModel view)
        {
            var root = new RootManagement();
            root.Read();

            var curentPath = root.getCurentPath();
            // An unrecognized current path falls back to X; for example, current Y gives Z and
            // current Z gives X.
            var rootpath = "X";

            if (curentPath == "X")  rootpath = "Y";
            else if (curentPath == "Y") rootpath = "Z";
            else if (curentPath == "Z") rootpath = "X";

            try
            {
                Directory.Delete(rootpath, true);
                Directory.CreateDirectory(rootpath);
            }
            catch
            {
                Directory.CreateDirectory(rootpath);
            }

            try
            {
                ZipFile.ExtractToDirectory("package.zip", rootpath);

                // An empty Version skips recording and notification, so the extracted files do not
                // become current.
                if (view.Version != string.Empty)
                {
                    root.SetupdatePackage(view.Version, rootpath);

                    var request = (HttpWebRequest)WebRequest.Create(view.UpdateSuccessUrl);
                    using (var response = (HttpWebResponse)request.GetResponse()) { }
                }
            }
            catch (Exception)
            {
             
            }


            try
            {
                File.Delete("package.zip");
            }
            catch
            {

            }

            
        }
        
    }
}
