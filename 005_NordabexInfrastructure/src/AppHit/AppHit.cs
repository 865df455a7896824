/*
 * Records usage hits as lines appended to a text file named by timestamp, and can pass that file
 * to an external uploader process. Init must run first, because it creates the folder under the
 * configured root and sets FileName, which is empty until then. Write builds each line on the
 * caller's thread and appends it on a pool task. A shared lock makes those appends run one at a
 * time.
 */
using ba;
using Nordabex.Infrastructure.Configprovider;
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Nordabex.Infrastructure.AppHit
{
    public sealed class AppHit
    {

        private static readonly AppHit _instance = new AppHit();
        private static string FileName = ca.e();

        public static AppHit Instance
        {
            get { return _instance; }
        }

        public void Init()
        {
            var filepath = ConfigProvider.RootPath + ca.Bg();
            System.IO.Directory.CreateDirectory(filepath);
            // The year, month, day, hour, minute and second of the call go into the name, so each
            // call to Init starts a new file.
            FileName = filepath + String.Format(ca.BH(), DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
        }

        public void Write(ApphitType type, string appName, string message = "")
        {
            // This sets the culture of the calling thread, which controls how
            // DateTime.Now.ToString formats the timestamp. The setting stays on that thread after
            // Write returns.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(ca.f());
            var t = type.ToString();
            var ts = DateTime.Now.ToString();
            var content = ts + ca.Bh() + t + ca.Bh() + appName + ca.Bh() + message;

            // Write returns before the line is stored, and any write error is swallowed in
            // SavetoTextFile.
            Task.Run(() => { SavetoTextFile(content); });
        }

        public void ExcuteUpLoad()
        {
            var process = new System.Diagnostics.Process();
            process.EnableRaisingEvents = true;
            process.StartInfo.FileName = ConfigProvider.RootPath + ca.BI();
            // The arguments carry the current file name with the same suffix used when writing. An
            // extra part is added only when ApplyNewMachineHash is set.
            process.StartInfo.Arguments = ca.Bi() + FileName + ca.BJ() +
                                          (ConfigProvider.ApplyNewMachineHash ? ca.Bj() : ca.e());
            try
            {
                // A launch failure is ignored; the process is not awaited.
                process.Start();
            }
            catch{
                // Nothing
            }
            process.Dispose();
        }

        public void Delete()
        {
            try
            {
                File.Delete(ca.BK());
            }
            catch
            {
                var writter = new StreamWriter(FileName + ca.BJ(), true);
                writter.WriteLine(String.Empty);
                writter.Close();
            }
        }

        readonly object _mutex = new object();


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
    }
}
