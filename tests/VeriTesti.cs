using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BriteNor;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Base of every test: a Turkish culture as on the users' machines, an empty Veriler folder
    /// beside the assemblies and no list loaded.
    /// </summary>
    public abstract class VeriTesti
    {
        protected static readonly string Veriler = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Veriler");

        /// <summary>
        /// The screens read Assembly.GetEntryAssembly(), which the test runner's domain lacks:
        /// running this assembly's empty Main makes it the entry assembly, as a program is.
        /// </summary>
        static VeriTesti()
        {
            AppDomain.CurrentDomain.ExecuteAssembly(typeof(VeriTesti).Assembly.Location);
        }

        public static void Main()
        {
        }

        protected VeriTesti()
        {
            CultureInfo.DefaultThreadCurrentCulture = Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            if (Directory.Exists(Veriler)) Directory.Delete(Veriler, true);
            Directory.CreateDirectory(Veriler);
            foreach (var f in typeof(Data).GetFields()) f.SetValue(null, null);
        }

        /// <summary>
        /// Finds a control of a screen by its Designer name.
        /// </summary>
        protected static T Bul<T>(Control Ekran, string Ad) where T : Control
        {
            return (T)Ekran.Controls.Find(Ad, true)[0];
        }

        /// <summary>
        /// Calls a screen's own private handler, as the Designer wires it.
        /// </summary>
        protected static void Cagir(object Ekran, string Metot, params object[] Parametreler)
        {
            Ekran.GetType().GetMethod(Metot, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Ekran, Parametreler);
        }
    }
}
