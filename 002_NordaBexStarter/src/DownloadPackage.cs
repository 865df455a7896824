/*
 * Downloads the package at an UpdateModel's Path to package.zip in the working directory, then
 * passes the same model to ExtractPackage once the download completes without error.
 */
using System;
using System.ComponentModel;
using System.Net;

namespace NordaBex.Starter
{

    class DownloadPackage
    {
        
        Model.UpdateModel View { get; set; }
       
        public void LoadCurentVersion(Model.UpdateModel view)
        {
            // Stored here because the completion handler reads View, not the method argument.
            View = view;
            using (var client = new WebClient())
            {
                client.DownloadFileCompleted += DownloadFileCompleted("package.zip");
                client.DownloadFileAsync(new Uri(view.Path), "package.zip");
            }

        }

        public AsyncCompletedEventHandler DownloadFileCompleted(string filename)
        {
            return (sender, e) =>
            {
                // A failed download returns silently and nothing is extracted.
                if (e.Error != null)
                    return;

                var extract = new ExtractPackage();
                extract.Extract(View);
            };
        }

   
    }
}
