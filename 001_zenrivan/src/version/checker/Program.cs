using System;
using System.Windows.Forms;
using zenrivan.version.checker.gui;

namespace zenrivan.version.checker
{
    static class Program
    {
        /// <summary>
        /// Checks for a new version; started by the copier with its result (OK or NOK), shows it.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(args.Length > 0 ? new VersionUpdateForm(args[0]) : new VersionUpdateForm());
        }
    }
}
