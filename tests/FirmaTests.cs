/*
 * Drives the company account screens through the main window: adding, editing and deleting
 * accounts, choosing the priority account by double click, and the order of the account form's
 * checks. The constructor saves two branches of bank 0032, so the branch list of values offers
 * MERKEZ at index 0 and KADIKÖY at index 1, then logs in as PRITANEX with type Ana. The tests
 * reload the saved accounts to check what reached the disk.
 */
using System;
using System.Windows.Forms;
using BrightIdeasSoftware;
using BriteNor;
using CalveZa;
using Xunit;

namespace Tests
{
    public class FirmaTests : VeriTesti
    {
        private readonly AnaForm Ana;

        public FirmaTests()
        {
            Data.Subeler = new Subeler();
            Data.Subeler._Subeler.Add(new Sube("0032", "00123", "MERKEZ ŞUBESİ", true));
            Data.Subeler._Subeler.Add(new Sube("0032", "00456", "KADIKÖY ŞUBESİ", true));
            LanratraXmlSerializable.Save(ref Data.Subeler);
            Ana = AnaPencere("PRITANEX", "Ana");
        }

        private Control Icerik
        {
            get { return Bul<Panel>(Ana, "IcerikPanel"); }
        }

        /// <summary>
        /// Fills the account form as a user does, the branch picked from the list of values.
        /// </summary>
        private void FormuDoldur(string HesapAdi, string FirmaAdi, string MusteriKodu, string HesapKodu, int SubeSirasi)
        {
            FirmaBilgileriForm Form = Bul<FirmaBilgileriForm>(Icerik, "FirmaBilgileriForm");
            Bul<TextBox>(Form, "txtHesapAdi").Text = HesapAdi;
            Bul<TextBox>(Form, "txtFirmaAdi").Text = FirmaAdi;
            Bul<TextBox>(Form, "txtMusteriKodu").Text = MusteriKodu;
            Bul<TextBox>(Form, "txtHesapKodu").Text = HesapKodu;
            // A negative index skips the branch pick, which the rule checks below use to leave the
            // branch empty.
            if (SubeSirasi >= 0)
            {
                Bul<Button>(Form, "btnHesapSube").PerformClick();
                LOVSec(Icerik, SubeSirasi);
            }
        }

        /// <summary>
        /// Presses save and returns null once the form has closed after a good save, else the error
        /// label's text.
        /// </summary>
        private string Kaydet()
        {
            FirmaBilgileriForm Form = Bul<FirmaBilgileriForm>(Icerik, "FirmaBilgileriForm");
            Bul<Button>(Form, "btnHesapBilgileriFormKaydet").PerformClick();
            return Form.IsDisposed ? null : Bul<Label>(Form, "lblFirmaBilgileriFormError").Text;
        }

        [Fact]
        public void HesaplarEklenirDuzeltilirSilinir()
        {
            Bul<Button>(Ana, "btnFirmaBilgileriYonetimi").PerformClick();
            FirmaBilgileriYonetimi Ekran = Bul<FirmaBilgileriYonetimi>(Icerik, "FirmaBilgileriYonetimi");
            ObjectListView Liste = Bul<ObjectListView>(Ekran, "listHesap");

            Bul<Button>(Ekran, "btnHesapGiris").PerformClick();
            // The menu is disabled while the form is open and enabled again once the saves have
            // closed it.
            Assert.False(Bul<Panel>(Ana, "MenuPanel").Enabled);
            FormuDoldur("ANA HESAP", "FIRMA", "12345678", "7654321", 0);
            // Durum is set to Evet on the first account, which the test then expects as the
            // priority account.
            Bul<ComboBox>(Icerik, "cmbHesapDurum").Text = "Evet";
            Assert.Null(Kaydet());
            Bul<Button>(Ekran, "btnHesapGiris").PerformClick();
            FormuDoldur("MAAS HESABI", "FIRMA", "12345678", "1111111", 1);
            Assert.Null(Kaydet());

            Assert.True(Bul<Panel>(Ana, "MenuPanel").Enabled);
            Assert.Equal(2, Liste.Items.Count);
            Assert.Equal("ANA HESAP", Data.Hesaplar.PriorityHesap.HesapAdi);
            Assert.Equal("KADIKÖY ŞUBESİ", Data.Hesaplar["1111111"].SubeAdi);

            Liste.Items[1].Selected = true;
            Bul<Button>(Ekran, "btnHesapDuzenle").PerformClick();
            Bul<TextBox>(Icerik, "txtHesapAdi").Text = "MAAŞ HESABI";
            Assert.Null(Kaydet());
            Hesaplar Kayitli = null;
            LanratraXmlSerializable.Load(ref Kayitli);
            Assert.Equal("MAAŞ HESABI", Kayitli["1111111"].HesapAdi);
            // Here the branch code keeps its leading zeros, as 00456.
            Assert.Equal("00456", Kayitli["1111111"].SubeKodu);

            // Yes confirms deleting the selected first row, leaving one account both on disk and
            // in the list.
            Yanitla(DialogResult.Yes);
            Liste.Items[0].Selected = true;
            Bul<Button>(Ekran, "btnHesapSil").PerformClick();
            Assert.Equal(new[] { "Alt hesabı silmek istediğinizden emin misiniz?" }, Mesajlar);
            Kayitli = null;
            LanratraXmlSerializable.Load(ref Kayitli);
            Assert.Single(Kayitli._Hesaplar);
            Assert.Single(Liste.Items);
        }

        [Fact]
        public void CiftTiklananHesapOncelikliOlur()
        {
            Data.Hesaplar = new Hesaplar();
            Data.Hesaplar._Hesaplar.Add(new Hesap("7654321", "FIRMA", "12345678", "MERKEZ", "00123", "ANA HESAP", "7654321", "TRY", 0, true));
            // The last constructor argument is true only for the first account, which the list
            // shows as the priority one.
            Data.Hesaplar._Hesaplar.Add(new Hesap("1111111", "FIRMA", "12345678", "MERKEZ", "00123", "MAAŞ", "1111111", "TRY", 0, false));
            LanratraXmlSerializable.Save(ref Data.Hesaplar);

            Bul<Button>(Ana, "btnFirmaBilgileri").PerformClick();
            FirmaBilgileri Ekran = Bul<FirmaBilgileri>(Icerik, "FirmaBilgileri");
            ObjectListView Liste = Bul<ObjectListView>(Ekran, "listFirmaHesaplari");
            // The columns are name, account code, branch code, branch name and the priority text;
            // the priority row has image 1, the other image 0.
            Assert.Equal(new[] { "ANA HESAP", "7654321", "00123", "MERKEZ", "Öncelikli" }, new[] { Liste.Items[0].SubItems[0].Text, Liste.Items[0].SubItems[1].Text, Liste.Items[0].SubItems[2].Text, Liste.Items[0].SubItems[3].Text, Liste.Items[0].SubItems[4].Text });
            Assert.Equal(1, Liste.Items[0].ImageIndex);
            Assert.Equal(0, Liste.Items[1].ImageIndex);

            Liste.Items[1].Selected = true;
            // Calls the private double-click handler by name with the second row selected; that
            // row becomes the priority, is saved, and shows the priority text.
            Cagir(Ekran, "listFirmaHesaplari_DoubleClick", Liste, EventArgs.Empty);
            Data.Hesaplar = null;
            LanratraXmlSerializable.Load(ref Data.Hesaplar);
            Assert.Equal("MAAŞ", Data.Hesaplar.PriorityHesap.HesapAdi);
            Assert.Equal("Öncelikli", Liste.Items[1].SubItems[4].Text);
        }

        [Fact]
        public void HesapFormuKurallariDenetler()
        {
            Data.Hesaplar = new Hesaplar();
            Data.Hesaplar._Hesaplar.Add(new Hesap("7654321", "FIRMA", "12345678", "MERKEZ", "00123", "ANA HESAP", "7654321", "TRY", 0, true));
            LanratraXmlSerializable.Save(ref Data.Hesaplar);
            Bul<Button>(Ana, "btnFirmaBilgileriYonetimi").PerformClick();
            Bul<Button>(Icerik, "btnHesapGiris").PerformClick();

            // Each call fixes the previous fault and leaves one new one, so the sequence pins the
            // order of checks: name, unique name, firm name without spaces or punctuation, without
            // Turkish letters, numeric customer code, numeric account code, unique account code,
            // then branch.
            FormuDoldur("", "FIRMA", "12345678", "1111111", -1);
            Assert.Equal("Hesap Adı zorunludur.", Kaydet());
            FormuDoldur("ANA HESAP", "FIRMA", "12345678", "1111111", -1);
            Assert.Equal("Bu ad ile başka bir hesap mevcut!", Kaydet());
            FormuDoldur("YENİ HESAP", "FIRMA LTD", "12345678", "1111111", -1);
            Assert.Equal("Firma adina ozel noktalama isaretleri ve bosluk girmeyiniz.", Kaydet());
            FormuDoldur("YENİ HESAP", "FİRMA", "12345678", "1111111", -1);
            // FİRMA fails only on its dotted capital I.
            Assert.Equal("Firma adinda Türkçe karakter girmeyiniz.", Kaydet());
            FormuDoldur("YENİ HESAP", "FIRMA", "12A", "1111111", -1);
            Assert.Equal("Musteri Koduna sayısal bir deger giriniz.", Kaydet());
            FormuDoldur("YENİ HESAP", "FIRMA", "12345678", "11-11", -1);
            Assert.Equal("Hesap Koduna sayısal bir deger giriniz.", Kaydet());
            FormuDoldur("YENİ HESAP", "FIRMA", "12345678", "7654321", -1);
            // 7654321 is the code of the account saved at the start.
            Assert.Equal("Bu Hesap Kodu ile başka bir hesap mevcut!", Kaydet());
            FormuDoldur("YENİ HESAP", "FIRMA", "12345678", "1111111", -1);
            Assert.Equal("Şube secimi zorunludur.", Kaydet());
        }
    }
}
