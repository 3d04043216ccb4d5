/*
 * Fills an about dialog with the running version, its file date, the cached data update date and
 * counts from the shared Data collections, loading any collection that is still null first.
 * Double-clicking the logo stores a fixed date string in Imza; F5 on the OK button then shows it
 * and starts timer1, whose ticks recolor the background until the counter reaches 100.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using BriteNor;
using System.IO;
using System.Diagnostics;

namespace CalveZa
{
    public partial class ProgramBilgileri : Form
    {
        string Imza;

        /// <summary>
        /// Counts timer ticks since the last F5. It is reset there and compared with 100 in
        /// timer1_Tick.
        /// </summary>
        private int Counter = 0;
        public ProgramBilgileri()
        {
            InitializeComponent();
        }

        private void ProgramBilgileri_Load(object sender, EventArgs e)
        {
            Assembly mainAssembly = Assembly.GetEntryAssembly();

            string mainAssemblyVersion = mainAssembly.GetName().Version.ToString();

            // The entry assembly file's last write time is shown as the program update date and is
            // also the fallback for the data date.
            DateTime lastUpdate = System.IO.File.GetLastWriteTime(mainAssembly.Location);

            // An empty cache entry falls back to the assembly date. Otherwise the text must match
            // dd/MM/yyyy exactly, with the quoted slashes kept literal in any culture, or
            // ParseExact throws and Load stops here.
            DateTime dataUpdate = ProgramCache.Get("LastDataUpdate") == "" ? lastUpdate : DateTime.ParseExact(ProgramCache.Get("LastDataUpdate"), "dd'/'MM'/'yyyy", null);

            // Each collection is loaded only if it is null, so collections already in memory are
            // reused. The ref argument lets Load assign the shared field.
            if (Data.Hesaplar == null) LanratraXmlSerializable.Load<Hesaplar>(ref Data.Hesaplar);
            if (Data.MusteriHesaplar == null) LanratraXmlSerializable.Load<MusteriHesaplar>(ref Data.MusteriHesaplar);
            if (Data.Bankalar == null) LanratraXmlSerializable.Load<Bankalar>(ref Data.Bankalar);
            if (Data.Subeler == null) LanratraXmlSerializable.Load<Subeler>(ref Data.Subeler);
            if (Data.VergiDaireler == null) LanratraXmlSerializable.Load<VergiDaireler>(ref Data.VergiDaireler);
            if (Data.Islemler == null) LanratraXmlSerializable.Load<Islemler>(ref Data.Islemler);
            if (Data.Kullanicilar == null) LanratraXmlSerializable.Load<Kullanicilar>(ref Data.Kullanicilar);

            // The unapproved count is total minus approved, so 12 records with 9 approved shows 3.
            string bilgi = string.Format("Mevcut Sürüm: {0}\r\nProgram Son Güncelleme: {1:dd'/'MM'/'yyyy}\r\nVeri Son Güncelleme: {2:dd'/'MM'/'yyyy}\r\n\r\nİşleme açık {3} hesabınız bulunmaktadır.\r\nSistemde {4} banka, {5} şube, {6} vergi dairesi,\r\n{7} alıcı, {8} alt kullanıcı, {9} onaylanmış \r\n{10} onaylanmamış toplam {11} işlem kayıtlıdır.",
                                            mainAssemblyVersion,
                                            lastUpdate,
                                            dataUpdate,
                                            Data.Hesaplar._Hesaplar.Count,
                                            Data.Bankalar._Bankalar.Count,
                                            Data.Subeler._Subeler.Count,
                                            Data.VergiDaireler._VergiDaireler.Count,
                                            Data.MusteriHesaplar._MusteriHesaplar.Count,
                                            Data.Kullanicilar._Kullanicilar.Count,
                                            Data.Islemler.OnaylanmisCount,
                                            Data.Islemler._Islemler.Count - Data.Islemler.OnaylanmisCount,
                                            Data.Islemler._Islemler.Count);

            lblProgramBilgileri.Text = bilgi;
            // The file is checked once at load, so a log created while the dialog is open does not
            // enable the button.
            btnProgramBilgileriHataLoglar.Enabled = System.IO.File.Exists(Logging.CurrentLogFilename);
        }

        private void btnProgramBilgileriTamam_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {

            Imza = new DateTime(2009, 11, 13).ToString("dd'/'MM'/'yyyy 'röa'");
            btnProgramBilgileriTamam.Focus();
        }

        private void btnProgramBilgileriHataLoglar_Click(object sender, EventArgs e)
        {
            // Disposing the Process object releases its handle, but Notepad keeps running.
            using (Process proc = new Process() { StartInfo = new System.Diagnostics.ProcessStartInfo("notepad.exe", Logging.CurrentLogFilename) })
                proc.Start();
        }

        private void btnProgramBilgileriTamam_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 does nothing until the logo has been double-clicked, because Imza stays null
            // until then. Pressing F5 again restarts the count from zero.
            if (e.KeyCode == Keys.F5 && Imza != null)
            {
                lblProgramBilgileri.Text = Imza;
                Counter = 0;
                timer1.Enabled = true;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // Next(200, 255) returns 200 to 254 for each channel, so every color stays light.
                this.Invoke(new MethodInvoker(delegate { Random Random = new Random(); this.BackColor = System.Drawing.Color.FromArgb(Random.Next(200, 255), Random.Next(200, 255), Random.Next(200, 255)); }));
                Counter++;
                // With the 50 ms interval set in the designer, 100 ticks last about five seconds
                // before the white background is restored.
                if (Counter == 100)
                {
                    this.Invoke(new MethodInvoker(delegate
                    {
                        timer1.Enabled = false; this.BackColor = System.Drawing.Color.White;
                    }));
                }
            }
            catch
            {
                // Any exception thrown during a tick disables the whole form.
                this.Enabled = false;
            }
        }
    }
}
