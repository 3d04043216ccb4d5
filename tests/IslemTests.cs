/*
 * Drives the payment screen of AnaForm through its controls the way a user does. An order is
 * entered and rejected or saved, copied to a later Monday, approved with the priority sender
 * account, and sent as an instruction file over SFTP; the file's lines are then read back from the
 * server user's home directory. The constructor saves banks, branches, sender accounts and payees
 * with LanratraXmlSerializable.Save before the main window opens, so the window loads exactly
 * these. Dialogs are answered in advance through Yanitla and Pencereler, and the messages shown
 * are read back from Mesajlar.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BrightIdeasSoftware;
using BriteNor;
using CalveZa;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Payment orders, from an order to an instruction file on the SFTP server of
    /// stubs/ftpsunuculari/baslat.sh.
    /// </summary>
    public class IslemTests : VeriTesti
    {
        /// <summary>
        /// Always a Monday 2 to 8 days ahead: on a Wednesday (3) it adds 8 - 3 = 5 days, on a
        /// Sunday (0) it adds 8, on a Saturday (6) it adds 2; Pazartesi.AddDays(5) is therefore
        /// always a Saturday.
        /// </summary>
        private static readonly DateTime Pazartesi = DateTime.Today.AddDays(8 - (int)DateTime.Today.DayOfWeek);
        private readonly AnaForm Ana;
        private readonly Control Icerik;

        public IslemTests()
        {
            Data.Bankalar = new Bankalar();
            Data.Bankalar._Bankalar.Add(new Banka("0032", "PRITANEX BANKASI", true));
            Data.Bankalar._Bankalar.Add(new Banka("0046", "AKDENİZ BANKASI", true));
            Data.Subeler = new Subeler();
            Data.Subeler._Subeler.Add(new Sube("0032", "00123", "MERKEZ ŞUBESİ", true));
            Data.Subeler._Subeler.Add(new Sube("0046", "00001", "ÇANKAYA ŞUBESİ", true));
            Data.Hesaplar = new Hesaplar();
            Data.Hesaplar._Hesaplar.Add(new Hesap("1111111", "FIRMA", "12345678", "MERKEZ ŞUBESİ", "00123", "MAAŞ HESABI", "1111111", "TRY", 0, false));
            // This sender account is the one built with true and 4; after one sent file its
            // _GonderimNo is checked to be 5, and its name "ANA HESAP" is what the approval writes
            // into GonderenAdi.
            Data.Hesaplar._Hesaplar.Add(new Hesap("7654321", "FIRMA", "12345678", "MERKEZ ŞUBESİ", "00123", "ANA HESAP", "7654321", "TRY", 4, true));
            Data.MusteriHesaplar = new MusteriHesaplar();
            Data.MusteriHesaplar._MusteriHesaplar.Add(new MusteriHesap("A1", "4567890", "EV SAHİBİ", Data.Bankalar["0032"], Data.Subeler._Subeler[0], null, "1234567890", null, "TR280003200012300004567890", "TRY", null));
            // A2 has no IBAN, which is what makes the approval show the warning about payees
            // without an IBAN.
            Data.MusteriHesaplar._MusteriHesaplar.Add(new MusteriHesap("A2", "998877", "TEDARİKÇİ", Data.Bankalar["0046"], Data.Subeler._Subeler[1], null, null, null, null, "TRY", null));
            LanratraXmlSerializable.Save(ref Data.Bankalar);
            LanratraXmlSerializable.Save(ref Data.Subeler);
            LanratraXmlSerializable.Save(ref Data.Hesaplar);
            LanratraXmlSerializable.Save(ref Data.MusteriHesaplar);
            // Opens the main window as "muhasebe1" with "Tam" rights; the last test shows that
            // "Giriş" rights disable approval.
            Ana = AnaPencere("muhasebe1", "Tam");
            Icerik = Bul<Panel>(Ana, "IcerikPanel");
        }

        private ObjectListView Liste
        {
            get { return Bul<ObjectListView>(Icerik, "listEftHavaleIslemleri"); }
        }

        private void Sec(params int[] Satirlar)
        {
            // Clearing first makes the given rows exactly the selection, whatever an earlier step
            // left selected.
            Liste.DeselectAll();
            foreach (int Satir in Satirlar) Liste.Items[Satir].Selected = true;
        }

        /// <summary>
        /// Fills the order form as a user does: the payee from the list, the amount typed and left.
        /// </summary>
        private string Kaydet(int Alici, string Tutar, DateTime Tarih)
        {
            IslemForm Form = Bul<IslemForm>(Icerik, "IslemForm");
            // A negative Alici keeps the payee already on the form, so calls after a rejected save
            // reuse the first choice.
            if (Alici >= 0)
            {
                Bul<Button>(Form, "btnIslemFormAlici").PerformClick();
                LOVSec(Icerik, Alici);
            }
            Bul<TextBox>(Form, "txtIslemFormTutar").Text = Tutar;
            // Setting Text does not raise Leave, so the handler is called directly to let the form
            // read the typed amount.
            Cagir(Form, "txtIslemFormTutar_Leave", null, EventArgs.Empty);
            Bul<DateTimePicker>(Form, "dateIslemFormTarih").Value = Tarih;
            Bul<ComboBox>(Form, "comboOdemeTuru").SelectedItem = "Konut Kirası";
            Bul<TextBox>(Form, "txtIslemFormAciklama").Text = "ARALIK";
            Bul<Button>(Form, "btnIslemFormKaydet").PerformClick();
            // A successful save disposes the form, so null means saved; otherwise the error
            // label's text is returned.
            return Form.IsDisposed ? null : Bul<Label>(Form, "lblIslemFormError").Text;
        }

        private void OdemeEkraniAc()
        {
            Bul<Button>(Ana, "btnIslemBilgileri").PerformClick();
            // Thirty days reaches past Pazartesi.AddDays(7), at most 15 days ahead, so copied
            // orders stay in the list.
            Bul<DateTimePicker>(Icerik, "dateEftHavaleEndDate").Value = DateTime.Today.AddDays(30);
        }

        [Fact]
        public void IslemKaydedilirOnaylanipGonderilirKopyalanir()
        {
            // The settings are reloaded from file and switched to SFTP on port 2222; host, user
            // and password are added as new entries rather than looked up with find.
            Data.Ayarlar = null;
            LanratraXmlSerializable.Load(ref Data.Ayarlar);
            foreach (string[] Ayar in new[] { new[] { Ayarlar.KEY_FTP_ENABLED, "1" }, new[] { Ayarlar.KEY_FTP_TYPE, "SFTP" }, new[] { Ayarlar.KEY_FTP_PORT, "2222" } })
                Data.Ayarlar.find(Ayar[0]).AyarValue = Ayar[1];
            Data.Ayarlar._Ayarlar.Add(new Ayar(Ayarlar.KEY_FTP_HOST, "127.0.0.1"));
            Data.Ayarlar._Ayarlar.Add(new Ayar(Ayarlar.KEY_FTP_USER, "sftpkullanici"));
            Data.Ayarlar._Ayarlar.Add(new Ayar(Ayarlar.KEY_FTP_PSWD, "sftpsifre"));
            LanratraXmlSerializable.Save(ref Data.Ayarlar);

            OdemeEkraniAc();
            Bul<Button>(Icerik, "btnEFTHavaleGiris").PerformClick();
            // An empty amount and "1,2,3" are rejected with the same message; the second call
            // reuses payee 0.
            Assert.Equal("Tutar girmelisiniz.", Kaydet(0, "", Pazartesi));
            Assert.Equal("Tutar girmelisiniz.", Kaydet(-1, "1,2,3", Pazartesi));

            Assert.Equal("Geçmiş tarihli işlem giremezsiniz.", Kaydet(-1, "1234.50", DateTime.Today.AddDays(-1)));
            // Pazartesi.AddDays(5) is a Saturday, so the weekend rule fires, not the past-date
            // rule.
            Assert.Equal("Hafta sonu için eft/havale yapamazsınız.", Kaydet(-1, "1234.50", Pazartesi.AddDays(5)));
            Assert.Null(Kaydet(-1, "1234.50", Pazartesi));
            Bul<Button>(Icerik, "btnEFTHavaleGiris").PerformClick();
            // The second order takes payee row 1 and a comma decimal; the first payee's bank
            // matches the sender's and its order gets "H", the second's differs and gets "E".
            Assert.Null(Kaydet(1, "250,75", Pazartesi));
            Assert.Equal(2, Liste.Items.Count);
            Assert.Equal(1234.50M, Data.Islemler._Islemler[0].Miktar);
            Assert.Equal("H", Data.Islemler._Islemler[0].Type);
            Assert.Equal("E", Data.Islemler._Islemler[1].Type);

            // A copy to the next Monday.
            Pencereler["PopupDateForm"] = Pencere =>
            {
                Bul<DateTimePicker>(Pencere, "datePopupTarih").Value = Pazartesi.AddDays(7);
                Bul<Button>(Pencere, "btnPopupTarihTamam").PerformClick();
            };
            Pencereler["PopupHesapForm"] = Pencere => Bul<Button>(Pencere, "btnPopupGonderenHesapKaydet").PerformClick();
            Pencereler["PopupFtpForm"] = Pencere => Bul<Button>(Pencere, "btnPopupFtpGonder").PerformClick();
            Yanitla(DialogResult.Yes);
            Sec(0);
            Bul<Button>(Icerik, "btnEFTHavaleKopyala").PerformClick();
            Assert.Equal(3, Liste.Items.Count);
            Assert.Equal(Pazartesi.AddDays(7), Data.Islemler._Islemler[2].Tarih);
            Assert.Equal("Onaylanmamış", Data.Islemler._Islemler[2].DurumText);

            // Both of the first two, with the priority account, then to the SFTP server.
            Yanitla(DialogResult.OK);
            // The OK answers cover every message; Mesajlar[1] is the payee warning and Mesajlar[3]
            // the sent notice, while the account and FTP popups are confirmed by their handlers.
            Sec(0, 1);
            Bul<Button>(Icerik, "btnEFTHavaleOnayla").PerformClick();
            Assert.StartsWith("Hazırladığınız ödeme işleminde IBANsız alıcı mevcuttur.", Mesajlar[1]);
            Assert.Equal("Talimat dosyası gönderilmiştir.", Mesajlar[3]);
            // Both approved orders carry the same file name, and the copy, still unapproved, has
            // none.
            string Dosya = Data.Islemler._Islemler[0].DosyaAdi;
            Assert.Equal(Dosya, Data.Islemler._Islemler[1].DosyaAdi);
            Assert.Null(Data.Islemler._Islemler[2].DosyaAdi);
            Assert.Equal("ANA HESAP", Data.Islemler._Islemler[1].GonderenAdi);
            // The file is read straight from the SFTP user's home directory, so this test must run
            // on the host of that server.
            string[] Satirlar = File.ReadAllLines("/home/sftpkullanici/" + Dosya);
            Assert.Equal(4, Satirlar.Length);
            // Header: "H6", today's date, the sender's bank and branch codes, the number given to
            // Hesap, then the account zero-padded to eight digits.
            Assert.StartsWith("H6" + DateTime.Now.ToString("yyyyMMdd") + "00320012312345678" + "07654321", Satirlar[0]);
            // Detail lines: the payee's bank and branch codes, the account zero-padded to 19, the
            // currency, the amount with a dot padded to 20, then the description.
            Assert.StartsWith("D003200123" + "4567890".PadLeft(19, '0') + "TRY" + "1234.50".PadLeft(20, '0') + "ARALIK", Satirlar[1]);
            Assert.StartsWith("D004600001" + "998877".PadLeft(19, '0') + "TRY" + "250.75".PadLeft(20, '0'), Satirlar[2]);
            // Trailer: the order count 2, then the total 1234.50 + 250.75 = 1485.25 zero-padded to
            // 20.
            Assert.Equal("T000000000002" + "1485.25".PadLeft(20, '0'), Satirlar[3]);
            Assert.Equal(5, Data.Hesaplar["7654321"]._GonderimNo);

            // The filters: by the file, by status, by sender account.
            ComboBox Durum = Bul<ComboBox>(Icerik, "cmbEftHavaleDurumDosya");
            // The same combo filters by file name or by status; "Onaylanmamış" leaves only the
            // copy.
            Durum.SelectedItem = Dosya;
            Assert.Equal(2, Liste.Items.Count);
            Durum.SelectedItem = "Onaylanmamış";
            Assert.Single(Liste.Items);
            Durum.SelectedItem = "Tüm Kayıtlar";
            Bul<ComboBox>(Icerik, "cmbEftHavaleGonderenHesap").SelectedItem = "7654321";
            Assert.Equal(2, Liste.Items.Count);
            Bul<ComboBox>(Icerik, "cmbEftHavaleGonderenHesap").SelectedItem = "1111111";
            Assert.Empty(Liste.Items);

            // All rows ticked at once, one of them taken out again, the other two copied.
            Bul<ComboBox>(Icerik, "cmbEftHavaleGonderenHesap").SelectedItem = "Tüm Hesaplar";
            // Ticking checkHepsiniSec selects all three rows; with row 2 cleared, the copy adds
            // two orders, dated by the still-registered popup handler.
            Bul<CheckBox>(Icerik, "checkHepsiniSec").Checked = true;
            Assert.Equal(3, Liste.SelectedObjects.Count);
            Liste.Items[2].Selected = false;
            Assert.Equal(2, Liste.SelectedObjects.Count);
            Yanitla(DialogResult.Yes);
            Bul<Button>(Icerik, "btnEFTHavaleKopyala").PerformClick();
            Assert.Equal(5, Data.Islemler._Islemler.Count);
            // Each copy gets its own Id even when made in one action.
            Assert.NotEqual(Data.Islemler._Islemler[3].Id, Data.Islemler._Islemler[4].Id);
        }

        [Fact]
        public void AliciEkranindanYeniOdemeAcilir()
        {
            Bul<Button>(Ana, "btnAliciBilgileri").PerformClick();
            // Row 1 is A2, which has no IBAN, so the account number field shows its plain account
            // number.
            Bul<ObjectListView>(Icerik, "listAliciBilgileri").Items[1].Selected = true;
            Bul<Button>(Icerik, "btnAliciYeniOdeme").PerformClick();
            Assert.Equal("TEDARİKÇİ", Bul<TextBox>(Icerik, "txtIslemFormAliciAdi").Text);
            Assert.Equal("998877", Bul<TextBox>(Icerik, "txtIslemFormAliciIBANHesapNo").Text);
            // The payee is already on the form, so Kaydet is told not to choose one.
            Assert.Null(Kaydet(-1, "100", Pazartesi));
            Assert.Equal("TEDARİKÇİ", Data.Islemler._Islemler[0].AliciAdi);
        }

        [Fact]
        public void OnaylanmamisIslemExceleAktarilmazVeGirisYetkisiOnaylayamaz()
        {
            // One unapproved order is saved directly, bypassing the form, before the screen opens.
            Data.Islemler = new Islemler();
            Data.Islemler._Islemler.Add(new Islem("1", Data.MusteriHesaplar["A1"], Pazartesi, 10M, "TRY", "Konut Kirası", "", "H"));
            LanratraXmlSerializable.Save(ref Data.Islemler);
            OdemeEkraniAc();
            Yanitla(DialogResult.OK);
            Sec(0);
            Assert.True(Bul<Button>(Icerik, "btnEFTHavaleOnayla").Enabled);
            Bul<Button>(Icerik, "btnEFTHavaleExcelAktar").PerformClick();
            // Export is refused for an unapproved order, and this is the only message shown.
            Assert.Equal(new[] { "Onaylanmamış işlemler için Talimat Dosyası oluşturulamaz. Önce işlemleri onaylamanız gerekmektedir." }, Mesajlar);

            // The same saved order seen by a user with "Giriş" rights: approval is disabled,
            // editing is not.
            AnaForm Giris = AnaPencere("kasiyer1", "Giriş");
            Bul<Button>(Giris, "btnIslemBilgileri").PerformClick();
            Bul<DateTimePicker>(Giris, "dateEftHavaleEndDate").Value = DateTime.Today.AddDays(30);
            Bul<ObjectListView>(Giris, "listEftHavaleIslemleri").Items[0].Selected = true;
            Assert.False(Bul<Button>(Giris, "btnEFTHavaleOnayla").Enabled);
            Assert.True(Bul<Button>(Giris, "btnEFTHavaleDuzenleme").Enabled);
        }
    }
}
