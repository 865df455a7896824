/*
 * Appends timestamped diagnostic lines to a log file for each run, and can zip the whole log
 * folder into one archive. Init sets RootPath and FileName and creates the folder; before that,
 * both are empty. Write drops the line when logging is turned off in configuration or when the app
 * name is one of three ignored endpoints. Otherwise it appends the line on a pool task under a
 * lock. ExportLog zips all of RootPath, not only the current file.
 */
using ba;
using Nordabex.Infrastructure.Configprovider;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Threading;
using System.Threading.Tasks;

namespace Nordabex.Infrastructure.AppLog
{
    public sealed class AppLog
    {
        private static readonly AppLog _instance = new AppLog();
        private static string FileName = ca.e();

        string RootPath = ca.e();
        
        public static AppLog Instance
        {
            get { return _instance; }
        }

        public void Init()
        {
            RootPath = ConfigProvider.RootPath + ca.Bk(); 
            Directory.CreateDirectory(RootPath);
            FileName = RootPath + String.Format(ca.BH(), DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
        }

        public void Write(AppLogType type, string appName, string message = "")
        {
            // The configuration flag is checked first, so when logging is off the endpoint list is
            // never built.
            if (!ConfigProvider.IsEnableWriteLog || IsIngoreEndpoint(appName))
                return;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(ca.f());
            var t = type.ToString();
            // Milliseconds are appended because the default DateTime text drops them; both come
            // from one clock read.
            var now = DateTime.Now;
            var ts = now + ca.a() +  now.Millisecond.ToString();
            var content = ts + ca.Bh() + t + ca.Bh() + appName + ca.Bh() + message;

            Task.Run(() => { SavetoTextFile(content); });
        }

        bool IsIngoreEndpoint(string endpoint)
        {
            // The three-entry list is built again on every call, and a match must be exact and
            // case-sensitive.
            return new List<string>() {ca.BL(), ca.Bl(), ca.BM()}.Contains(endpoint);
        }

        readonly object _mutex = new object();

        /// <summary>
        /// The lock stops concurrent pool tasks from opening the file at the same time. If an
        /// append fails, the line is lost without any error reaching the caller.
        /// </summary>
        void SavetoTextFile(string content)
        {
            lock (_mutex)
            {
                try
                {
                    using (var writter = new StreamWriter(FileName + ca.BJ(), true))
                    {
                        writter.WriteLine(content);
                        writter.Close();
                    }
                }
                catch
                {
                    // Nothing
                }
            }
        }

        /// <summary>
        /// Returns path, or an empty string when zipping failed or the log folder was missing.
        /// </summary>
        public string ExportLog(string path)
        {
            return ZipFolder(RootPath , path) ? path : ca.e();
        }

        bool ZipFolder(string sourceFolderPath, string zipFilePath)
        {
            try
            {
                if (!Directory.Exists(sourceFolderPath))
                {
                    return false;
                }

                // An existing archive is deleted first because CreateFromDirectory throws when the
                // target file already exists.
                if (File.Exists(zipFilePath))
                {
                    File.Delete(zipFilePath);
                }

                ZipFile.CreateFromDirectory(sourceFolderPath, zipFilePath);
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, from the delete or from zipping, is reported only on the console
                // and becomes false, which makes ExportLog return an empty string.
                Console.WriteLine(ca.Bm() + ex.Message);
                return false;
            }
        }
    }
}
