/*
 * Reads Root.ops, launches the app from the current version folder, then listens for update
 * requests on a fresh random pipe and keeps running in a message loop with no form.
 */
using NordaBex.Starter.Pips;
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace NordaBex.Starter
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        /// 
        
        [STAThread]
        static void Main()
        {
            var root = new Root.RootManagement();
            // Set before Start so the launched app gets the same name the server listens on.
            Configprovider.PipName = RandomString(20);

            var pipeServer = new PipeServer();

            var start = new StartProcress();
            root.Read();
            start.Start(root.getCurentPath());

            pipeServer.Listen(Configprovider.PipName);



            Application.Run();
        }
        private static RandomNumberGenerator random = RandomNumberGenerator.Create();
        public static string RandomString(int length)
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            var bytes = new byte[length];
            random.GetBytes(bytes);
            // Each byte maps to a letter modulo 26; for example, byte 27 gives 'B'.
            return new string(bytes.Select(b => chars[b % chars.Length]).ToArray());
        }
    }
}
