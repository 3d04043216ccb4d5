/*
 * Checks the library layer without windows: first-run defaults and the saving and loading of
 * lists, conversions between an IBAN and its bank, branch and account parts, the messages of
 * DataValidators, the Validate rules of payees, orders and users, per-user logging and
 * ProgramCache. Each test works on the static Data lists and the data folder Veriler through
 * LanratraXmlSerializable.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BriteNor;
using Xunit;

namespace Tests
{
    public class KutuphaneTests : VeriTesti
    {
        [Fact]
        public void IlkCalismadaVarsayilanlarYazilirVeListelerSaklanir()
        {
            // With nothing saved yet, Load fills the defaults: FTP off, the default password, five
            // currencies with TRY as the local one.
            LanratraXmlSerializable.Load(ref Data.Ayarlar);
            LanratraXmlSerializable.Load(ref Data.Paralar);
            Assert.Equal("0", Data.Ayarlar[Ayarlar.KEY_FTP_ENABLED]);
            Assert.Equal(Ayarlar.VAL_USER_PASWD, Data.Ayarlar[Ayarlar.KEY_USER_PASWD]);
            Assert.Equal(5, Data.Paralar._Paralar.Count);
            Assert.True(Data.Paralar["TRY"]._Yerel);

            // Settings are stored encrypted, the currency list as plain XML.
            string Ayar = File.ReadAllText(Path.Combine(Veriler, "Ayarlar.xml"), Encoding.UTF8);
            // The settings file is encrypted, so the default password appears only after
            // decrypting; the currency file is plain XML and is read as UTF-16, unlike the UTF-8
            // settings file.
            Assert.DoesNotContain("CHANGE_ME", Ayar);
            Assert.Contains("CHANGE_ME", Encryption.Decrypt(Ayar));
            Assert.Contains("<ParaKod>USD</ParaKod>", File.ReadAllText(Path.Combine(Veriler, "Para.xml"), Encoding.Unicode));

            Data.Kullanicilar = new Kullanicilar();
            Data.Kullanicilar._Kullanicilar.Add(new Kullanici("muhasebe1", "Giriş", "gizli123"));
            Data.Hesaplar = new Hesaplar();
            Data.Hesaplar._Hesaplar.Add(new Hesap("1", "FIRMA", "12345678", "MERKEZ", "00123", "VADESIZ", "1234567", "TRY", 3, true));
            // After the reload below only one account remains, so the "Tümü" entry added here is
            // not kept by Save and Load.
            Data.Hesaplar._Hesaplar.Add(new Hesap("Tümü", null, null, null, null, "Tümü", "Tümü", null, 0, false));
            LanratraXmlSerializable.Save(ref Data.Kullanicilar);
            LanratraXmlSerializable.Save(ref Data.Hesaplar);
            Data.Kullanicilar = null;
            Data.Hesaplar = null;

            LanratraXmlSerializable.Load(ref Data.Kullanicilar);
            LanratraXmlSerializable.Load(ref Data.Hesaplar);
            Assert.True(Data.Kullanicilar["muhasebe1"].CheckPassword("gizli123"));
            Assert.Single(Data.Hesaplar._Hesaplar);
            // PriorityHesap returns the account built with true, with its send counter of 3
            // intact.
            Assert.Equal(3, Data.Hesaplar.PriorityHesap._GonderimNo);
        }

        [Fact]
        public void IBANVeHesapNoBirbirineCevrilir()
        {
            string Iban, BankaKod, SubeKod, HesapNo;
            // Bank "0032", branch "123" and the account give the IBAN; the reverse returns the
            // branch as "123" again, not padded.
            IBAN.ConvertHesapNoToIBAN("0032", "123", "4567890", out Iban);
            Assert.Equal("TR280003200012300004567890", Iban);
            IBAN.ConvertIBANtoHesapNo(Iban, out BankaKod, out SubeKod, out HesapNo);
            Assert.Equal(new[] { "0032", "123", "4567890" }, new[] { BankaKod, SubeKod, HesapNo });

            // The Lanratra variant keeps the inner spaces of the account, returns the branch
            // "01234" as "1234", and keeps leading zeros of the account, as the "00012" case
            // shows.
            IBAN.LanratraConvertHesapNoToIBAN("0071", "01234", "12345   6789012", out Iban);
            Assert.Equal("OK", DataValidators.ValidIBAN(new Banka("0071", "LANRATRA", true), new Sube("0071", "01234", "MERKEZ", true), "12345   6789012", Iban));
            IBAN.LanratraConvertIBANtoHesapNo(Iban, out BankaKod, out SubeKod, out HesapNo);
            Assert.Equal(new[] { "0071", "1234", "12345   6789012" }, new[] { BankaKod, SubeKod, HesapNo });
            IBAN.LanratraConvertHesapNoToIBAN("0071", "01234", "00012   3456789", out Iban);
            IBAN.LanratraConvertIBANtoHesapNo(Iban, out BankaKod, out SubeKod, out HesapNo);
            Assert.Equal("00012   3456789", HesapNo);

            // An account with neither a bank nor an IBAN gives nothing to build.
            BankaKod = SubeKod = Iban = null;
            HesapNo = "4567890";
            IBAN.AutoCompleteIBANHesapNo(ref BankaKod, ref SubeKod, ref HesapNo, ref Iban);
            HesapNo = "12345   6789012";
            // Iban is checked only after the second call, so it must stay null through both, since
            // neither call has a bank code or an IBAN to start from.
            IBAN.LanratraAutoCompleteIBANHesapNo(ref BankaKod, ref SubeKod, ref HesapNo, ref Iban);
            Assert.Null(Iban);
        }

        [Fact]
        public void DogrulayicilarKuralDisiniReddeder()
        {
            Banka Pritanex = new Banka("0032", "PRITANEX", true);
            Sube Merkez = new Sube("0032", "00123", "MERKEZ", true);
            // Spaces inside the IBAN are accepted; changing its check digits alone yields "IBAN
            // hatalıdır.".
            Assert.Equal("OK", DataValidators.ValidIBAN(Pritanex, Merkez, "4567890", "TR28 0003 2000 1230 0004 5678 90"));
            Assert.Equal("IBAN hatalıdır.", DataValidators.ValidIBAN(Pritanex, Merkez, "4567890", "TR29 0003 2000 1230 0004 5678 90"));
            // Each mismatch has its own message: the country first, then the bank, the branch and
            // the account; a null branch or account is simply not compared, as the bank and branch
            // cases show.
            Assert.Equal("IBAN farklı bir ülkeye aittir.", DataValidators.ValidIBAN(Pritanex, Merkez, null, "DE280003200012300004567890"));
            Assert.Equal("Seçilen banka ile IBAN uyumsuzdur.", DataValidators.ValidIBAN(new Banka("0046", "BANKA", true), null, null, "TR280003200012300004567890"));
            Assert.Equal("Seçilen şube ile IBAN uyumsuzdur.", DataValidators.ValidIBAN(Pritanex, new Sube("0032", "00124", "ŞUBE", true), null, "TR280003200012300004567890"));
            Assert.Equal("Seçilen hesap numarası ile IBAN uyumsuzdur.", DataValidators.ValidIBAN(Pritanex, Merkez, "4567891", "TR280003200012300004567890"));

            // The tax and identity number checks reject a changed last digit, and ValidVergiTCK
            // accepts either length, 10 or 11 digits.
            Assert.True(DataValidators.ValidVergi("1234567890"));
            Assert.False(DataValidators.ValidVergi("1234567891"));
            Assert.True(DataValidators.ValidTCK("10000000146"));
            Assert.False(DataValidators.ValidTCK("10000000147"));
            Assert.True(DataValidators.ValidVergiTCK("9876543217"));
            Assert.True(DataValidators.ValidVergiTCK("10000000146"));

            Assert.True(DataValidators.ValidEmail("muhasebe@firma.com.tr"));
            Assert.False(DataValidators.ValidEmail("muhasebe@firma"));
            Assert.True(DataValidators.FirmaAdiDogru("FIRMA"));
            Assert.False(DataValidators.FirmaAdiDogru("FIRMA LTD."));
            Assert.True(DataValidators.TurkceKullanilmis("ŞEKER"));
            Assert.False(DataValidators.TurkceKullanilmis("SEKER"));
        }

        [Fact]
        public void AliciIslemVeKullaniciDogrulanir()
        {
            Data.Bankalar = new Bankalar();
            Data.Bankalar._Bankalar.Add(new Banka("0032", "PRITANEX", true));
            Data.Bankalar._Bankalar.Add(new Banka("0046", "BANKA", true));
            Data.Subeler = new Subeler();
            Data.Subeler._Subeler.Add(new Sube("0032", "00123", "MERKEZ", true));
            Data.VergiDaireler = new VergiDaireler();

            // The bank list finds "0032" when asked for "32", and Validate builds the IBAN from
            // bank, branch and account.
            MusteriHesap Alici = new MusteriHesap("1", "4567890", "ALICI", Data.Bankalar["32"], Data.Subeler._Subeler[0], null, null, null, null, "TRY", null);
            Assert.Equal("OK", Alici.Validate());
            Assert.Equal("TR280003200012300004567890", Alici.IBAN);

            // A payee given only an IBAN fails first on the empty name, then on the email, and its
            // BankaKodu is taken from the IBAN.
            MusteriHesap Hatali = new MusteriHesap("2", null, "", null, null, null, null, null, "TR280003200012300004567890", "TRY", null);
            Assert.Equal("Ad zorunludur.", Hatali.Validate());
            Hatali.HesapAdi = "ALICI";
            Hatali.Email = "yanlis@";
            Assert.Equal("Email adresi hatalıdır.", Hatali.Validate());
            Assert.Equal("0032", Hatali.BankaKodu);
            Hatali = new MusteriHesap("3", "1234", "ALICI", Data.Bankalar["0046"], null, null, null, null, null, "TRY", null);
            Assert.Equal("Şube seçmelisiniz.", Hatali.Validate());

            Data.MusteriHesaplar = new MusteriHesaplar();
            Data.MusteriHesaplar._MusteriHesaplar.Add(Alici);
            DateTime Pazartesi = DateTime.Today.AddDays(8 - (int)DateTime.Today.DayOfWeek);
            // Setting _Miktar as a dotted string sets Miktar to 1234.5.
            Islem Islem = new Islem("1", Alici, Pazartesi, 0.1M, "TRY", "Konut Kirası", "KIRA", "H");
            Assert.Equal("OK", Islem.Validate());
            Islem.Miktar = 0;
            Assert.Equal("Tutar girmelisiniz.", Islem.Validate());
            Islem._Miktar = "1234.50";
            Assert.Equal(1234.5M, Islem.Miktar);
            Islem.Tarih = DateTime.Today.AddDays(-1);
            Assert.Equal("Geçmiş tarihli işlem giremezsiniz.", Islem.Validate());
            Islem.Tarih = Pazartesi.AddDays(5);
            Assert.Equal("Hafta sonu için eft/havale yapamazsınız.", Islem.Validate());
            Islem.Tarih = Pazartesi;
            Islem.OdemeTuru = null;
            Assert.Equal("Ödeme türü seçmelisiniz.", Islem.Validate());
            // Without a payment type the code still reads "99".
            Assert.Equal("99", Islem.OdemeTuruKod);
            // The order reads the bank from the payee object itself, so moving the payee to
            // another bank makes it cross-bank and the 1,00 TL minimum rejects 0.5.
            Alici.BankaKodu = "0046";
            Islem.Miktar = 0.5M;
            Assert.Equal("EFT işlemleri için tutar en az 1,00 TL olmalıdır.", Islem.Validate());

            Kullanici Kullanici = new Kullanici("muh1", "Giriş", "gizli123");
            // "muh1" has 4 characters, below the minimum of 5.
            Assert.Equal("Kullanıcı adı en az 5 ve en fazla 25 harf ve rakamdan oluşuyor olmalıdır.", Kullanici.Validate());
            Kullanici.Name = "muhasebe1";
            Assert.Equal("OK", Kullanici.Validate());
            Assert.False(Kullanici.CheckPassword("gizli124"));
        }

        [Fact]
        public void LogKullaniciBasinaVeAyarlarProgramDosyasindaTutulur()
        {
            Data.Kullanicilar = new Kullanicilar();
            Data.Kullanicilar.Kullanici = new Kullanici("muhasebe1", "Tam", "gizli123");
            Logging.CreateErrorLogEntry(new InvalidOperationException("deneme hatası"));
            // The log file is named after the signed-in user, and each entry records the user with
            // its type in parentheses.
            string Log = File.ReadAllText(Path.Combine(Veriler, "Logmuhasebe1.xml"));
            Assert.Contains("deneme hatası", Log);
            Assert.Contains("muhasebe1(Tam)", Log);
            // Before the login has chosen a user the entry goes to the common log.
            Yanitla(DialogResult.OK);
            Data.Kullanicilar.Kullanici = null;
            // With no user chosen, the entry goes to Log.xml and no message is shown, even though
            // an answer is waiting.
            Logging.CreateLogEntry("giriş öncesi", "Info");
            Assert.Empty(Mesajlar);
            Assert.Contains("giriş öncesi", File.ReadAllText(Path.Combine(Veriler, "Log.xml")));

            // Setting a new key leaves LastDataUpdate unchanged, and an unknown key reads as null.
            string Eski = ProgramCache.Get("LastDataUpdate");
            ProgramCache.Set("DenemeAnahtari", "14/12/2026");
            Assert.Equal("14/12/2026", ProgramCache.Get("DenemeAnahtari"));
            Assert.Null(ProgramCache.Get("YokAnahtar"));
            Assert.Equal(Eski, ProgramCache.Get("LastDataUpdate"));
        }
    }
}
