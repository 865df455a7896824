using Nordabex.App.Windows;
using Nordabex.Api;
using Nordabex.Infrastructure.AppHit;
using Nordabex.Infrastructure.AppLog;
using Nordabex.Infrastructure.Configprovider;
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace Nordabex.App
{
    public static class Program
    {
        /// <summary>
        /// The Starter runs "X\Nordabex.App.exe -Nordabex.App pipe Hash Product". Mono then probes
        /// the Starter's folder for this app's DLLs, so they are loaded from the app's own folder;
        /// Start is a separate method so no type of 004/005 is touched before that.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                var file = Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(file) ? Assembly.LoadFrom(file) : null;
            };
            // Mono ends the process at once on an unhandled exception: give AppHit's queued write
            // (it writes on the thread pool) a moment to land first.
            AppDomain.CurrentDomain.UnhandledException += (sender, e) => Thread.Sleep(500);
            Start(args);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void Start(string[] args)
        {
            ReadArguments(args);
            AppHit.Instance.Init();
            AppLog.Instance.Init();
            WebSocket.Instance.Start(Constant.SocketPort);
            Application.Run(new MainDisplay());
        }

        /// <summary>
        /// Started alone (fewer than 4 arguments) the defaults stay; an unknown product reads as POS.
        /// </summary>
        public static void ReadArguments(string[] args)
        {
            if (args.Length < 4) return;
            ConfigProvider.PipName = args[1];
            Enum.TryParse(args[3], out ConfigProvider.ProductBase);
        }
    }
}
