/*
 * Checks file upload over FTP on port 2121 and SFTP on 2222, both directly and through an HTTP
 * CONNECT proxy on port 8888, reading the uploaded files back from the servers' own folders, and
 * the error text a failed login returns. It then drives the settings form, whose test button tries
 * a connection with the values typed so far and whose save writes the settings file, and the
 * sub-user form with its checks, edits and the rights a sub-user gets at login.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using BriteNor;
using BriteNor.connection.ftp;
using CalveZa;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Sub-users, settings and uploads, against the servers of stubs/ftpsunuculari/baslat.sh.
    /// </summary>
    public class AyarTests : VeriTesti
    {
        private static T Baglanti<T>(int Port, string Kullanici, string Sifre, bool Proxy) where T : FtpUtil, new()
        {
            T Ftp = new T();
            Ftp.host = "127.0.0.1";
            Ftp.port = Port;
            Ftp.user = Kullanici;
            Ftp.pass = Sifre;
            Ftp.proxyEnabled = Proxy;
            Ftp.proxyType = "HttpConnect";
            Ftp.proxyHost = "127.0.0.1";
            Ftp.proxyPort = 8888;
            return Ftp;
        }

        /// <summary>
        /// Writes a small file whose text carries its own name, so the copy read back on the server
        /// side shows that the right file arrived.
        /// </summary>
        private static string Dosya(string Ad)
        {
            string Yol = Path.Combine(Veriler, Ad);
            File.WriteAllText(Yol, "H6 " + Ad);
            return Yol;
        }

        [Fact]
        public void FtpVeSftpIleDosyaGonderilir()
        {
            // Each round uses its own file names, so the proxied round cannot pass on a file left
            // behind by the direct one.
            foreach (bool Proxy in new[] { false, true })
            {
                string Ad = Proxy ? "proxy.txt" : "dogrudan.txt";
                RFtpUtil Ftp = Baglanti<RFtpUtil>(2121, "ftpkullanici", "ftpsifre", Proxy);
                // Logging is switched on only for this client; the check after the loop needs an
                // Upload entry in Log/ftp.log under the base directory.
                Ftp.logEnabled = true;
                Assert.Equal(FtpUtil.ACTION_COMPLETED, Ftp.Connect());
                Assert.Equal(FtpUtil.ACTION_COMPLETED, Ftp.Upload(Dosya("ftp" + Ad)));
                Assert.Equal("H6 ftp" + Ad, File.ReadAllText("/tmp/ftpkok/ftp" + Ad));

                SFtpUtil Sftp = Baglanti<SFtpUtil>(2222, "sftpkullanici", "sftpsifre", Proxy);
                Assert.Equal(FtpUtil.ACTION_COMPLETED, Sftp.Connect());
                Assert.Equal(FtpUtil.ACTION_COMPLETED, Sftp.Upload(Dosya("sftp" + Ad)));
                Assert.Equal("H6 sftp" + Ad, File.ReadAllText("/home/sftpkullanici/sftp" + Ad));
            }
            Assert.Contains("Upload", File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", "ftp.log")));
        }

        [Fact]
        public void YanlisSifreSunucununMesajiniDondurur()
        {
            // A failed Connect returns the server's message in place of ACTION_COMPLETED: the FTP
            // server answers Authentication failed, the SSH server Permission denied.
            Assert.Contains("Authentication failed", Baglanti<RFtpUtil>(2121, "ftpkullanici", "yanlis", false).Connect());
            Assert.Contains("Permission denied", Baglanti<SFtpUtil>(2222, "sftpkullanici", "yanlis", false).Connect());
            // Upload is called without Connect, on a port where no login is expected to work, and
            // must return a failure text.
            Assert.NotEqual(FtpUtil.ACTION_COMPLETED, Baglanti<SFtpUtil>(2223, "sftpkullanici", "sftpsifre", false).Upload(Dosya("a.txt")));
        }

        [Fact]
        public void AyarlarDenenirVeKaydedilir()
        {
            AnaForm Ana = AnaPencere("PRITANEX", "Ana");
            Bul<Button>(Ana, "btnAyarBilgileri").PerformClick();
            AyarBilgileriForm Form = Bul<AyarBilgileriForm>(Ana, "AyarBilgileriForm");
            Label Sonuc = Bul<Label>(Form, "lblAyarBilgileriFormError");
            // Only the repeat box differs from the other, so the mismatch is the message shown.
            Bul<TextBox>(Form, "txtUserPwd2").Text = "baska";
            Bul<Button>(Form, "btnAyarBilgileriFormKaydet").PerformClick();
            Assert.Equal("'Ana Sifre' ve 'Ana Sifre Yeniden' alanlari ayni degil.", Sonuc.Text);

            Bul<TextBox>(Form, "txtUserPwd1").Text = Bul<TextBox>(Form, "txtUserPwd2").Text = "yenisifre";
            Bul<CheckBox>(Form, "chkFtpAcik").Checked = true;
            Bul<ComboBox>(Form, "cmbFtpTipi").Text = "SFTP";
            Bul<TextBox>(Form, "txtFtpServer").Text = "127.0.0.1";
            Bul<TextBox>(Form, "txtFtpPort").Text = "2222";
            Bul<TextBox>(Form, "txtFtpUser").Text = "sftpkullanici";
            Bul<TextBox>(Form, "txtFtpPass").Text = "yanlis";
            // The test button uses the values now in the form, before any save, and shows the
            // server's refusal of the wrong password.
            Bul<Button>(Form, "btnAyarBilgileriFormTest").PerformClick();
            Assert.Contains("Permission denied", Sonuc.Text);

            Bul<TextBox>(Form, "txtFtpPass").Text = "sftpsifre";
            Bul<CheckBox>(Form, "chkProxyAcik").Checked = true;
            Bul<ComboBox>(Form, "cmbProxyTipi").Text = "HttpConnect";
            Bul<TextBox>(Form, "txtProxyServer").Text = "127.0.0.1";
            Bul<Button>(Form, "btnAyarBilgileriFormTest").PerformClick();
            // With the proxy on but no port typed yet the test connection must not succeed; once
            // 8888 is typed it goes through.
            Assert.NotEqual("FTP baglantisi basarili. Eger kaydetmediyseniz, ayarlari kaydetmeyi unutmayiniz!", Sonuc.Text);
            Bul<TextBox>(Form, "txtProxyPort").Text = "8888";
            Bul<Button>(Form, "btnAyarBilgileriFormTest").PerformClick();
            Assert.Equal("FTP baglantisi basarili. Eger kaydetmediyseniz, ayarlari kaydetmeyi unutmayiniz!", Sonuc.Text);

            // Saving closes the form; DoEvents lets that finish before the panel is checked and
            // the settings are reloaded from disk.
            Bul<Button>(Form, "btnAyarBilgileriFormKaydet").PerformClick();
            Application.DoEvents();
            Assert.Empty(Bul<Panel>(Ana, "IcerikPanel").Controls);
            Data.Ayarlar = null;
            LanratraXmlSerializable.Load(ref Data.Ayarlar);
            Assert.Equal("yenisifre", Data.Ayarlar[Ayarlar.KEY_USER_PASWD]);
            // Settings are kept as strings, the two check boxes as "1".
            Assert.Equal(new[] { "1", "SFTP", "127.0.0.1", "2222", "sftpkullanici", "sftpsifre", "1", "HttpConnect", "8888" },
                new[] { Ayarlar.KEY_FTP_ENABLED, Ayarlar.KEY_FTP_TYPE, Ayarlar.KEY_FTP_HOST, Ayarlar.KEY_FTP_PORT, Ayarlar.KEY_FTP_USER, Ayarlar.KEY_FTP_PSWD, Ayarlar.KEY_PROXY_ENABLED, Ayarlar.KEY_PROXY_TYPE, Ayarlar.KEY_PROXY_PORT }.Select(k => Data.Ayarlar[k]));
        }

        [Fact]
        public void AltKullaniciEklenirDuzeltilirVeGirer()
        {
            AnaForm Ana = AnaPencere("PRITANEX", "Ana");
            Control Icerik = Bul<Panel>(Ana, "IcerikPanel");
            // Fills the sub-user form and saves; returns null once the form has closed, else its
            // error text.
            Func<string, string, string, string, string> Kaydet = (Ad, Sifre, Tekrar, Yetki) =>
            {
                AltKullaniciForm Form = Bul<AltKullaniciForm>(Icerik, "AltKullaniciForm");
                Bul<TextBox>(Form, "txtAltKullaniciAdi").Text = Ad;
                Bul<TextBox>(Form, "txtAltKullaniciSifre").Text = Sifre;
                Bul<TextBox>(Form, "txtAltKullaniciSifreTekrar").Text = Tekrar;
                Bul<ComboBox>(Form, "cmbAltKullaniciYetki").Text = Yetki;
                Bul<Button>(Form, "btnAltKullaniciFormKaydet").PerformClick();
                Application.DoEvents();
                return Form.IsDisposed ? null : Bul<Label>(Form, "lblAltKullaniciFormError").Text;
            };

            // Opening the edit list and cancelling it must leave the add button working.
            Bul<Button>(Ana, "btnAltKullaniciDuzenle").PerformClick();
            Bul<Button>(Icerik, "btnLOVIptal").PerformClick();
            Application.DoEvents();
            Bul<Button>(Ana, "btnAltKullanici").PerformClick();
            // Each call breaks one rule, which shows the order of checks: the repeat first, then a
            // password of 5 to 25 characters, then a user name of 5 to 25 letters and digits,
            // which "muh 1" misses by its space.
            Assert.Equal("Şifre tekrarı yanlıştır.", Kaydet("muhasebe1", "gizli123", "gizli124", "Tam"));
            Assert.Equal("Şifre en az 5 ve en fazla 25 karakterden oluşuyor olmalıdır.", Kaydet("muhasebe1", "abc", "abc", "Tam"));
            Assert.Equal("Kullanıcı adı en az 5 ve en fazla 25 harf ve rakamdan oluşuyor olmalıdır.", Kaydet("muh 1", "gizli123", "gizli123", "Tam"));
            Assert.Null(Kaydet("muhasebe1", "gizli123", "gizli123", "Tam"));
            Bul<Button>(Ana, "btnAltKullanici").PerformClick();
            Assert.Null(Kaydet("kasiyer1", "gizli456", "gizli456", "Giriş"));
            Bul<Button>(Ana, "btnAltKullanici").PerformClick();
            Assert.Equal("Bu kod ile başka bir kullanıcı mevcut!", Kaydet("kasiyer1", "gizli456", "gizli456", "Giriş"));

            // The second one is blocked; a blank password keeps the old one.
            Bul<Button>(Ana, "btnAltKullaniciDuzenle").PerformClick();
            // The list is checked before the pick, so index 1 is surely kasiyer1.
            Assert.Equal("kasiyer1", Bul<ObjectListView>(Icerik, "listLOV").Items[1].Text);
            LOVSec(Icerik, 1);
            Application.DoEvents();
            Bul<ComboBox>(Icerik, "cmbAltKullaniciDurum").Text = "Blokeli";
            // Renaming the edited user to muhasebe1 clashes with that user; blank password boxes
            // then save without changing the password, as the check of gizli456 below shows.
            Assert.Equal("Bu kod ile başka bir kullanıcı mevcut!", Kaydet("muhasebe1", "", "", "Giriş"));
            Assert.Null(Kaydet("kasiyer1", "", "", "Giriş"));

            Kullanicilar Kayitli = null;
            LanratraXmlSerializable.Load(ref Kayitli);
            Assert.Equal("Tam", Kayitli["muhasebe1"].Type);
            Assert.Equal("Blokeli", Kayitli["kasiyer1"].StatusText);
            Assert.True(Kayitli["kasiyer1"].CheckPassword("gizli456"));

            // The list reloads leave the logged-in user to the main window.
            Bul<Button>(Ana, "btnIslemBilgileri").PerformClick();
            Assert.IsType<IslemBilgileri>(Icerik.Controls[0]);
            Assert.Equal("PRITANEX (Ana)", Bul<Label>(Ana, "lblKullanici").Text);
            Assert.Equal("LogPRITANEX.xml", Path.GetFileName(Logging.CurrentLogFilename));

            // The in-memory users are cleared before logging in as muhasebe1, whose type Tam
            // leaves the settings and sub-user buttons disabled.
            Data.Kullanicilar = null;
            AnaForm Tam = AnaPencere("muhasebe1", "Tam");
            Assert.False(Bul<Button>(Tam, "btnAyarBilgileri").Enabled);
            Assert.False(Bul<Button>(Tam, "btnAltKullanici").Enabled);
        }
    }
}
