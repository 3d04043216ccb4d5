/*
 * Checks the bank and branch list update against a local server: the full Update, single list
 * updates from local files, a server that does not answer, and the update screen at first login
 * and after a failure. Each test first calls SunucuAyarla with the server address, and lists are
 * reloaded from disk after an update to check what was written.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BriteNor;
using CalveZa;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Against the stand-in of the bank's server (stubs/bankasunucusu/baslat.sh, 127.0.0.1:8091).
    /// </summary>
    public class GuncellemeTests : VeriTesti
    {
        [Fact]
        public void BankaVeSubeListeleriSunucudanGuncellenir()
        {
            SunucuAyarla("http://127.0.0.1:8091");
            // The test expects bank 0010 to be missing from the server's list and 0046 to carry a
            // new name there, so the update has one bank to deactivate and one to rename; branch
            // 0046/00001 starts inactive.
            Data.Bankalar = new Bankalar();
            Data.Bankalar._Bankalar.Add(new Banka("0010", "KAPANAN BANKA", true));
            Data.Bankalar._Bankalar.Add(new Banka("0046", "ESKİ AD", true));
            LanratraXmlSerializable.Save(ref Data.Bankalar);
            Data.Subeler = new Subeler();
            Data.Subeler._Subeler.Add(new Sube("0046", "00001", "ESKİ ŞUBE", false));
            LanratraXmlSerializable.Save(ref Data.Subeler);

            Assert.True(UpdatePRITANEX.InternetConnectionAvailable);
            Assert.Equal(UpdatePRITANEX.ACTION_COMPLETED, UpdatePRITANEX.Update());

            Data.Bankalar = null;
            Data.Subeler = null;
            LanratraXmlSerializable.Load(ref Data.Bankalar);
            LanratraXmlSerializable.Load(ref Data.Subeler);
            // After the update: six banks, 0010 kept but inactive, 0046 renamed, the bank of
            // PritanexSettings.BANK_CODE flagged as the home bank, and the formerly inactive
            // branch active under a new name.
            Assert.Equal(6, Data.Bankalar._Bankalar.Count);
            Assert.False(Data.Bankalar["0010"]._Aktif);
            Assert.Equal("AKDENİZ BANKASI A.Ş.", Data.Bankalar["0046"].BankaAd);
            Assert.True(Data.Bankalar[PritanexSettings.BANK_CODE].IsPRITANEX);
            Assert.Equal(9, Data.Subeler._Subeler.Count);
            // BankaSube is asked with 1 for the stored branch 00001, and with 123 for 00123.
            Assert.Equal("ÇANKAYA ŞUBESİ", Data.Subeler.BankaSube("0046", "1").SubeAd);
            Assert.True(Data.Subeler.BankaSube("0046", "1")._Aktif);
            Assert.Equal("MERKEZ ŞUBESİ", Data.Subeler.BankaSube("0032", "123").SubeAd);

            // Lists that end with a blank line.
            UpdatePRITANEX.bank_url = Liste("bankalar.csv", "BANKKOD;BANKAADI\n0046;AKDENİZ BANKASI\n\n");
            UpdatePRITANEX.branch_url = Liste("subeler.csv", "BANKKOD;SUBEKOD;SUBEADI\n0046;00003;BEYOĞLU ŞUBESİ\n\n");
            Assert.Equal(UpdatePRITANEX.ACTION_COMPLETED, UpdatePRITANEX.UpdateBanks());
            Assert.Equal(UpdatePRITANEX.ACTION_COMPLETED, UpdatePRITANEX.UpdateBranches());
            Assert.Equal("BEYOĞLU ŞUBESİ", Data.Subeler.BankaSube("0046", "3").SubeAd);
        }

        /// <summary>
        /// Writes the list in the program's list encoding and returns its file URI, so the update
        /// reads it as it would a download.
        /// </summary>
        private static string Liste(string Ad, string Icerik)
        {
            string Yol = Path.Combine(Veriler, Ad);
            File.WriteAllText(Yol, Icerik, System.Text.Encoding.GetEncoding(PritanexSettings.PRITANEX_ENCODING));
            return new Uri(Yol).AbsoluteUri;
        }

        [Fact]
        public void SunucuYokkenListelerDegismez()
        {
            // Nothing is expected to answer on port 8099, so every call must report failure.
            SunucuAyarla("http://127.0.0.1:8099");
            Data.Bankalar = new Bankalar();
            Data.Bankalar._Bankalar.Add(new Banka("0046", "AKDENİZ", true));
            LanratraXmlSerializable.Save(ref Data.Bankalar);

            Assert.False(UpdatePRITANEX.InternetConnectionAvailable);
            Assert.NotEqual(UpdatePRITANEX.ACTION_COMPLETED, UpdatePRITANEX.InternetConnectionMessage);
            Assert.NotEqual(UpdatePRITANEX.ACTION_COMPLETED, UpdatePRITANEX.UpdateUrls());
            UpdatePRITANEX.bank_url = "http://127.0.0.1:8099/bankalar.csv";
            Assert.NotEqual(UpdatePRITANEX.ACTION_COMPLETED, UpdatePRITANEX.UpdateBanks());
            // The failed bank update leaves the stored bank active rather than treating it as gone
            // from the list.
            Assert.True(Data.Bankalar["0046"]._Aktif);
        }

        [Fact]
        public void IlkGiristeGuncellemeEkraniAcilirVeTarihiSaklar()
        {
            SunucuAyarla("http://127.0.0.1:8091");
            // A blank last-update date makes the first login open the update screen, with the menu
            // locked and no cancel button.
            ProgramCache.Set("LastDataUpdate", "");
            Data.Kullanicilar = new Kullanicilar();
            Data.Kullanicilar.Kullanici = new Kullanici("PRITANEX", "Ana", "");
            using (AnaForm Ana = new AnaForm())
            {
                Ana.Show();
                // Calls the private login-success handler by name, as a finished login would.
                Cagir(Ana, "loginForm_LoginSuccess", null, null);
                UpdatePritanexForm Ekran = Bul<UpdatePritanexForm>(Ana, "UpdatePritanexForm");
                Button Guncelle = Bul<Button>(Ekran, "btnUpdateDataConfirm");
                Assert.False(Bul<Panel>(Ana, "MenuPanel").Enabled);
                Assert.False(Bul<Button>(Ekran, "btnUpdateDataCancel").Visible);

                Guncelle.PerformClick();
                // Waits at most 200 rounds of 50 ms, ten seconds, pumping messages, until the
                // button reads Tamam; the second press then closes the screen.
                for (int i = 0; i < 200 && Guncelle.Text != "Tamam"; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                Guncelle.PerformClick();
                Application.DoEvents();

                // The date is stored as day/month/year with literal slashes, so the culture cannot
                // change the separator.
                Assert.Equal(DateTime.Today.ToString("dd'/'MM'/'yyyy"), ProgramCache.Get("LastDataUpdate"));
                Assert.Empty(Bul<Panel>(Ana, "IcerikPanel").Controls);
                Assert.True(Bul<Panel>(Ana, "MenuPanel").Enabled);
                Assert.Equal(9, Data.Subeler._Subeler.Count);
            }
            // Cleared again so no date is left behind for other tests.
            ProgramCache.Set("LastDataUpdate", "");
        }

        [Fact]
        public void BasarisizGuncellemeTamamlanmisSayilmaz()
        {
            SunucuAyarla("http://127.0.0.1:8091");
            // The update URL points at a file the server does not have, so the download fails with
            // 404.
            Data.Ayarlar.find(Ayarlar.KEY_URL_UPDATE).AyarValue = "http://127.0.0.1:8091/yok.csv";
            LanratraXmlSerializable.Save(ref Data.Ayarlar);
            AnaForm Ana = AnaPencere("PRITANEX", "Ana");
            Bul<Button>(Ana, "btnUpdatePritanex").PerformClick();
            UpdatePritanexForm Ekran = Bul<UpdatePritanexForm>(Ana, "UpdatePritanexForm");
            Button Vazgec = Bul<Button>(Ekran, "btnUpdateDataCancel");
            Bul<Button>(Ekran, "btnUpdateDataConfirm").PerformClick();
            // Waits up to ten seconds for the cancel button, which shows once the update has
            // failed.
            for (int i = 0; i < 200 && !Vazgec.Visible; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }

            Assert.Contains("404", Bul<Label>(Ekran, "lblStatus").Text);
            Assert.False(Bul<Button>(Ekran, "btnUpdateDataConfirm").Visible);
            Vazgec.PerformClick();
            Application.DoEvents();
            // The stored date is not moved to today after a failed update.
            Assert.Equal("01/12/2026", ProgramCache.Get("LastDataUpdate"));
            Assert.Empty(Bul<Panel>(Ana, "IcerikPanel").Controls);
        }
    }
}
