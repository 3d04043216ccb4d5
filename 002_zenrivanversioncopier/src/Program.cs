/*
 * Waits until no process named by the CheckApp setting is running, then moves staged .deploy files
 * into place with AutoUpdateProcess.StartUpdate. It then launches that same application, passing
 * it whether the copy succeeded.
 */
using zenrivan.versioncopier.Properties;
using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using zenrivan.version.copier.worker;

namespace zenrivan.version.copier
{
    class Program
    {

        static void Main(string[] args)
        {

            #region CultureInfo
            // Turkish culture is applied to both formatting and UI resources, with user overrides
            // ignored.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR", false);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("tr-TR", false);
            #endregion

            #region AutoUpdate
            Console.Clear();



            // Polls once a second with no timeout, so it blocks for as long as such a process
            // exists.
            while (Process.GetProcessesByName(Settings.Default.CheckApp).GetLength(0) > 0)
            {
                Console.WriteLine("Güncelleyici program henüz kapanmadı...");
                Thread.Sleep(1000);
            }

            bool success = AutoUpdateProcess.StartUpdate();

            AutoUpdateProcess.StartUpdateChecker(success);
            #endregion

        }

    }
}
