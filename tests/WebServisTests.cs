/*
 * Runs the menu's data update end to end against a local web service process, which is started on
 * a fresh copy of the stub data. The connection check goes to a separately configured server. Each
 * test drives the real main window through its buttons and message loop, then reads the status
 * label, the Data store, the files under Veriler and the cached LastDataUpdate. The second update
 * in the first test merges server-side changes into local data. The failure paths must leave both
 * files and the cached date untouched.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using BriteNor;
using CalveZa;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The data update against the stand-in of the bank's web service (stubs/oehservis), started
    /// here on its own data files, with the bank's update server of stubs/bankasunucusu as the
    /// connection check.
    /// </summary>
    public class WebServisTests : VeriTesti
    {
        private readonly string Klasor = Path.Combine(Path.GetTempPath(), "oehservis-test");
        private readonly Process Sunucu;

        public WebServisTests()
        {
            // Deleting and recopying the folder gives every test the unchanged data files, since
            // the first test appends to them.
            if (Directory.Exists(Klasor)) Directory.Delete(Klasor, true);
            Directory.CreateDirectory(Klasor);
            string Kaynak = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "stubs", "oehservis");
            foreach (string Dosya in Directory.GetFiles(Path.Combine(Kaynak, "veri")))
                File.Copy(Dosya, Path.Combine(Klasor, Path.GetFileName(Dosya)));
            Sunucu = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" http://127.0.0.1:8094/ \"{1}\"", Path.Combine(Kaynak, "bin", "oehservis.exe"), Klasor)) { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the process prints its first line, so no request reaches port 8094
            // before it is listening.
            Sunucu.StandardOutput.ReadLine();
            Global.oehWebService.Url = "http://127.0.0.1:8094/oehService.asmx";
            // Port 8091 answers the connection check, and the failure cases repoint it at 8099.
            SunucuAyarla("http://127.0.0.1:8091");
        }

        public override void Dispose()
        {
            // Killing the process frees port 8094 for the next test's constructor.
            Sunucu.Kill();
            base.Dispose();
        }

        /// <summary>
        /// "Veri Güncelle" from the menu, as a user runs it; returns the status text.
        /// </summary>
        private string Guncelle(AnaForm Ana)
        {
            Bul<Button>(Ana, "btnUpdateLanratra").PerformClick();
            Application.DoEvents();
            Control Icerik = Bul<Panel>(Ana, "IcerikPanel");
            // An empty content panel means the connection check failed before the confirm screen
            // opened, which is why a null status is returned.
            if (Icerik.Controls.Count == 0) return null;
            Bul<Button>(Icerik, "btnUpdateDataConfirm").PerformClick();
            Button Kontrol = Bul<Button>(Icerik, "btnUpdateDataControl");
            // Polls for up to 200 × 50 ms = 10 seconds, pumping messages, until the control button
            // reads "Tamam" or hides.
            for (int i = 0; i < 200 && Kontrol.Text != "Tamam" && Kontrol.Visible; i++) { Application.DoEvents(); Thread.Sleep(50); }
            string Durum = Bul<Label>(Icerik, "lblStatus").Text;
            (Kontrol.Visible ? Kontrol : Bul<Button>(Icerik, "btnUpdateDataCancel")).PerformClick();
            Application.DoEvents();
            return Durum;
        }

        private AnaForm Giris(string MusteriNo)
        {
            AnaForm Ana = AnaPencere("PRITANEX", "Ana");
            // The customer number is what the update sends to the service, so an unknown value
            // takes the error path.
            Data.Kullanicilar.MusteriNo = MusteriNo;
            return Ana;
        }

        [Fact]
        public void VerilerServistenGuncellenir()
        {
            AnaForm Ana = Giris("PRITANEX");
            string Durum = Guncelle(Ana);
            Assert.Contains("Güncelleme tamamlandı.", Durum);
            Assert.Equal(DateTime.Today.ToString("dd'/'MM'/'yyyy"), ProgramCache.Get("LastDataUpdate"));
            Assert.Empty(Bul<Panel>(Ana, "IcerikPanel").Controls);
            Assert.Equal(4, Data.Bankalar._Bankalar.Count);
            Assert.Equal(4, Data.Subeler._Subeler.Count);
            Assert.Equal(3, Data.VergiDaireler._VergiDaireler.Count);
            Assert.Equal(2, Data.Hesaplar._Hesaplar.Count);
            // Account keys keep their inner spaces, so lookups must use "12345   6789012" exactly.
            Assert.Equal("ANKARA ŞUBESİ", Data.Hesaplar["12345   6789012"].SubeAdi);
            Assert.Equal(3, Data.Hesaplar["12345   6789012"]._GonderimNo);

            // Changes on the server since then; locally a higher send number and a priority.
            string Bugun = DateTime.Today.ToString("dd'/'MM'/'yyyy");
            File.AppendAllText(Path.Combine(Klasor, "subeler.txt"), "0071;05678;BURSA MERKEZ ŞUBESİ;U;" + Bugun + "\n0071;09999;İZMİR ŞUBESİ;I;" + Bugun + "\n");
            File.AppendAllText(Path.Combine(Klasor, "vergidaireleri.txt"), "006257;ÜSKÜDAR V.D.;D;" + Bugun + "\n");
            File.AppendAllText(Path.Combine(Klasor, "hesaplar.txt"), "PRITANEX;12345   6789014;09999;DÖVİZ HESABI;1\n");
            // Locally the send number is raised to 7, above the server's 3, and another account is
            // given priority; both must survive the merge.
            Data.Hesaplar["12345   6789012"]._GonderimNo = 7;
            Data.Hesaplar.Prioritize(Data.Hesaplar["12345   6789013"]);
            LanratraXmlSerializable.Save(ref Data.Hesaplar);

            Guncelle(Ana);
            Assert.Equal(4, Data.Bankalar._Bankalar.Count);
            Assert.Equal("BURSA MERKEZ ŞUBESİ", Data.Subeler.BankaSube("0071", "05678").SubeAd);
            Assert.Equal(5, Data.Subeler._Subeler.Count);
            // The service writes the office as 006257 but it is looked up as "6252"/"6257", so
            // leading zeros are dropped from the key.
            Assert.False(Data.VergiDaireler["6257"]._Aktif);
            Assert.True(Data.VergiDaireler["6252"]._Aktif);
            Assert.Equal(3, Data.Hesaplar._Hesaplar.Count);
            Assert.Equal("İZMİR ŞUBESİ", Data.Hesaplar["12345   6789014"].SubeAdi);
            Assert.Equal(7, Data.Hesaplar["12345   6789012"]._GonderimNo);
            Assert.Equal("12345   6789013", Data.Hesaplar.PriorityHesap.HesapKodu);
        }

        [Fact]
        public void BilinmeyenMusteriVeBaglantiYokken()
        {
            AnaForm Ana = Giris("99999999");
            Assert.Contains("Müşteri bulunamadı: 99999999", Guncelle(Ana));
            // An unknown customer must stop the update before any local data file is written.
            Assert.False(File.Exists(Path.Combine(Veriler, "Banka.xml")));
            Assert.False(File.Exists(Path.Combine(Veriler, "Hesaplar.xml")));

            ProgramCache.Set("LastDataUpdate", "01/12/2026");
            SunucuAyarla("http://127.0.0.1:8099");
            // Answers ahead of time the message box that the failed connection check shows, so the
            // click does not block.
            Yanitla(DialogResult.OK);
            Assert.Null(Guncelle(Ana));
            Assert.Equal(new[] { UpdatePRITANEX.InternetConnectionMessage }, Mesajlar);
            // After the failed check the menu must be enabled again and the cached date left as it
            // was.
            Assert.True(Bul<Panel>(Ana, "MenuPanel").Enabled);
            Assert.Equal("01/12/2026", ProgramCache.Get("LastDataUpdate"));

            // The service itself gone after the connection check: not a completed update.
            SunucuAyarla("http://127.0.0.1:8091");
            // The connection check now passes, but the service port has no listener.
            Global.oehWebService.Url = "http://127.0.0.1:8099/oehService.asmx";
            Assert.DoesNotContain("Güncelleme tamamlandı.", Guncelle(Ana));
            Assert.Equal("01/12/2026", ProgramCache.Get("LastDataUpdate"));
        }
    }
}
