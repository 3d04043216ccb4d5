/*
 * Drives the login control inside a bare Form, counting LoginSuccess and collecting LoginError
 * messages. Tests cover the main user, the blocking of a sub-user, the hidden test-mode shortcut,
 * the program information counts and the main window's caption buttons. GirisAc must run before
 * GirisYap, since it attaches the handlers and shows the host.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BriteNor;
using CalveZa;
using Xunit;

namespace Tests
{
    public class ProgramTests : VeriTesti
    {
        /// <summary>
        /// Filled only by the login handlers attached in GirisAc.
        /// </summary>
        private readonly List<string> Hatalar = new List<string>();
        private int Basarili = 0;

        private LoginForm GirisAc(Form Pencere)
        {
            LoginForm Giris = new LoginForm();
            // Each error message is recorded in the order raised, so tests can compare the whole
            // list.
            Giris.LoginError += (s, e) => Hatalar.Add(e.ErrorMessage);
            Giris.LoginSuccess += (s, e) => Basarili++;
            Pencere.Controls.Add(Giris);
            Pencere.Show();
            return Giris;
        }

        private static void GirisYap(LoginForm Giris, string Kullanici, string Sifre)
        {
            Bul<TextBox>(Giris, "txtLoginKullanici").Text = Kullanici;
            Bul<TextBox>(Giris, "txtLoginSifre").Text = Sifre;
            Bul<Button>(Giris, "btnLogin").PerformClick();
        }

        [Fact]
        public void AnaKullaniciAyarlardakiSifreyleGirer()
        {
            using (Form Pencere = new Form())
            {
                LoginForm Giris = GirisAc(Pencere);
                GirisYap(Giris, "", "");
                GirisYap(Giris, "PRITANEX", "yanlis");
                Assert.Equal(new[] { "Kullanıcı ve şifre boş olamaz.", "Kullanıcı ve şifreniz kabul edilmedi." }, Hatalar);

                // The main user signs in with the customer number as name and the password from
                // the settings, and gets type "Ana".
                GirisYap(Giris, "PRITANEX", Ayarlar.VAL_USER_PASWD);
                Assert.Equal(1, Basarili);
                Assert.Equal("Ana", Data.Kullanicilar.Kullanici.Type);
                Assert.Equal("PRITANEX", Data.Kullanicilar.MusteriNo);
            }
        }

        [Fact]
        public void AltKullaniciSifreyleGirerBesYanlistaBlokelenir()
        {
            Data.Kullanicilar = new Kullanicilar();
            Data.Kullanicilar._Kullanicilar.Add(new Kullanici("muhasebe1", "Tam", "gizli123"));
            LanratraXmlSerializable.Save(ref Data.Kullanicilar);
            Data.Kullanicilar = null;

            using (Form Pencere = new Form())
            {
                LoginForm Giris = GirisAc(Pencere);
                GirisYap(Giris, "muhasebe1", "gizli123");
                Assert.Equal(1, Basarili);

                // Five wrong passwords block the user: the fifth error says so, and the saved user
                // list shows "Blokeli".
                for (int i = 0; i < 5; i++) GirisYap(Giris, "muhasebe1", "yanlis");
                Assert.Equal(5, Hatalar.Count);
                Assert.StartsWith("Kullanıcı blokelenmiştir.", Hatalar[4]);
                Kullanicilar Kayitli = null;
                LanratraXmlSerializable.Load(ref Kayitli);
                Assert.Equal("Blokeli", Kayitli["muhasebe1"].StatusText);

                // The right password no longer signs in; Basarili stays 1 and a sixth blocked
                // error is added.
                GirisYap(Giris, "muhasebe1", "gizli123");
                Assert.Equal(1, Basarili);
                Assert.StartsWith("Kullanıcı blokelenmiştir.", Hatalar[5]);
            }
        }

        [Fact]
        public void TestModundaDemoKullaniciSifresizGirer()
        {
            // Reset at both ends because TestMod is static and later tests expect it off.
            Global.TestMod = false;
            using (Form Pencere = new Form())
            {
                LoginForm Giris = GirisAc(Pencere);
                TextBox Sifre = Bul<TextBox>(Giris, "txtLoginSifre");
                // Ctrl+Shift+Delete alone changes nothing; only after Ctrl+Shift+T does it turn
                // test mode on and hide the password box.
                Cagir(Giris, "LoginKeyDownHandler", Sifre, new KeyEventArgs(Keys.Control | Keys.Shift | Keys.Delete));
                Assert.True(Sifre.Visible);

                Cagir(Giris, "LoginKeyDownHandler", Sifre, new KeyEventArgs(Keys.Control | Keys.Shift | Keys.T));
                Cagir(Giris, "LoginKeyDownHandler", Sifre, new KeyEventArgs(Keys.Control | Keys.Shift | Keys.Delete));
                Assert.True(Global.TestMod);
                Assert.False(Sifre.Visible);

                // In test mode "demouser" signs in without a password and gets type "Tam".
                GirisYap(Giris, "demouser", "");
                Assert.Equal(1, Basarili);
                Assert.Equal("Tam", Data.Kullanicilar.Kullanici.Type);
            }
            Global.TestMod = false;
        }

        [Fact]
        public void ProgramBilgileriSayilariGosterir()
        {
            Data.Bankalar = new Bankalar();
            Data.Bankalar._Bankalar.Add(new Banka("0032", "PRITANEX BANK", true));
            LanratraXmlSerializable.Save(ref Data.Bankalar);
            Data.Bankalar = null;
            // The saved bank is counted even though Data.Bankalar is null, and the log entry makes
            // the error log button enabled.
            Logging.CreateLogEntry("deneme", "Info");

            using (ProgramBilgileri Bilgi = new ProgramBilgileri())
            {
                Bilgi.Show();
                string Metin = Bul<Label>(Bilgi, "lblProgramBilgileri").Text;
                Assert.Contains("Sistemde 1 banka, 0 şube, 0 vergi dairesi", Metin);
                Assert.Contains("0 alıcı, 0 alt kullanıcı, 0 onaylanmış", Metin);
                Assert.True(Bul<Button>(Bilgi, "btnProgramBilgileriHataLoglar").Enabled);
            }
        }

        [Fact]
        public void AnaPencereninDugmeleriCalisir()
        {
            // Xvfb has no window manager to carry out a state change, so the state is read
            // before the window is shown.
            AnaForm Ana = new AnaForm();
            // OnClick is called directly; a first click maximizes, a second restores.
            Cagir(Bul<MaximizeButton>(Ana, "maximizeButton"), "OnClick", EventArgs.Empty);
            Assert.Equal(FormWindowState.Maximized, Ana.WindowState);
            Cagir(Bul<MaximizeButton>(Ana, "maximizeButton"), "OnClick", EventArgs.Empty);
            Assert.Equal(FormWindowState.Normal, Ana.WindowState);
            Cagir(Bul<MinimizeButton>(Ana, "minimizeButton"), "OnClick", EventArgs.Empty);
            Assert.Equal(FormWindowState.Minimized, Ana.WindowState);
            // Shown first, so the close button's click disposes a live window.
            Ana.Show();
            Cagir(Bul<CloseButton>(Ana, "closeButton"), "OnClick", EventArgs.Empty);
            Assert.True(Ana.IsDisposed);
        }
    }
}
