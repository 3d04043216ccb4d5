using System;
using System.Collections.Generic;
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
    public abstract class VeriTesti : IDisposable
    {
        /// <summary>The texts of the message boxes that Yanitla answered.</summary>
        protected readonly List<string> Mesajlar = new List<string>();
        private System.Windows.Forms.Timer Yanitlayici;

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

        public virtual void Dispose()
        {
            if (Yanitlayici != null) Yanitlayici.Dispose();
        }

        /// <summary>
        /// What a user does in the program's own dialogs, by the dialog's class name.
        /// </summary>
        protected readonly Dictionary<string, Action<Form>> Pencereler = new Dictionary<string, Action<Form>>();

        /// <summary>
        /// From now on answers every message box with Cevap, as a user would, noting its text,
        /// and the program's own dialogs as Pencereler says.
        /// </summary>
        protected void Yanitla(DialogResult Cevap)
        {
            if (Yanitlayici != null) Yanitlayici.Dispose();
            Yanitlayici = new System.Windows.Forms.Timer();
            Yanitlayici.Interval = 50;
            Yanitlayici.Tick += delegate
            {
                foreach (Form Pencere in Application.OpenForms)
                    if (Pencere.GetType().Name == "MessageBoxForm" && Pencere.Visible && Pencere.DialogResult == DialogResult.None)
                    {
                        Mesajlar.Add((string)Pencere.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Pencere));
                        Pencere.DialogResult = Cevap;
                        return;
                    }
                    else if (Pencereler.ContainsKey(Pencere.GetType().Name) && Pencere.Visible && Pencere.Tag == null)
                    {
                        Pencere.Tag = "yanıtlandı";
                        Pencereler[Pencere.GetType().Name](Pencere);
                        return;
                    }
            };
            Yanitlayici.Start();
        }

        /// <summary>
        /// Points the stored settings at the bank's update server (KEY_URL_TEST, KEY_URL_UPDATE).
        /// </summary>
        protected static void SunucuAyarla(string Adres)
        {
            Data.Ayarlar = null;
            LanratraXmlSerializable.Load(ref Data.Ayarlar);
            Data.Ayarlar.find(Ayarlar.KEY_URL_TEST).AyarValue = Adres + "/";
            Data.Ayarlar.find(Ayarlar.KEY_URL_UPDATE).AyarValue = Adres + "/downloadlinks.csv";
            LanratraXmlSerializable.Save(ref Data.Ayarlar);
        }

        /// <summary>
        /// The main window after a login of the given user, with the bank data already updated.
        /// </summary>
        protected static CalveZa.AnaForm AnaPencere(string Ad, string Tip)
        {
            ProgramCache.Set("LastDataUpdate", "01/12/2026");
            CalveZa.AnaForm Ana = new CalveZa.AnaForm();
            Data.Kullanicilar.Kullanici = new Kullanici(Ad, Tip, "");
            Ana.Show();
            Cagir(Ana, "loginForm_LoginSuccess", null, null);
            return Ana;
        }

        /// <summary>
        /// Picks row Satir in the list of values open in Ekran, as a user does with "Seç".
        /// </summary>
        protected static void LOVSec(Control Ekran, int Satir)
        {
            CalveZa.CommonLOV Liste = Bul<CalveZa.CommonLOV>(Ekran, "CommonLOV");
            Bul<BrightIdeasSoftware.ObjectListView>(Liste, "listLOV").Items[Satir].Selected = true;
            Bul<Button>(Liste, "btnLOVSec").PerformClick();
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
