using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BriteNor;

namespace CalveZa
{
    /// <summary>
    /// The borderless main window: the login first, then the menu on the left and the chosen
    /// screen in IcerikPanel beside it.
    /// </summary>
    public partial class AnaForm : Form
    {
        public AnaForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The user that the login handed over. The sub-user screens reload Data.Kullanicilar
        /// from its file, which leaves its Kullanici empty, so each screen change puts it back.
        /// </summary>
        private Kullanici GirisKullanici;

        private void loginForm_LoginError(object sender, LoginForm.LoginEventArgs e)
        {
            MessageBox.Show(e.ErrorMessage, "Giriş", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void loginForm_LoginSuccess(object sender, LoginForm.LoginEventArgs e)
        {
            GirisKullanici = Data.Kullanicilar.Kullanici;
            lblKullanici.Text = Data.Kullanicilar.Kullanici.DisplayText;
            MenuPanel.Visible = true;
            EkranGoster(null);

            // Settings and sub-users are the main user's.
            bool AnaKullanici = Data.Kullanicilar.Kullanici.Type == "Ana";
            btnAltKullanici.Enabled = AnaKullanici;
            btnAltKullaniciDuzenle.Enabled = AnaKullanici;
            btnAyarBilgileri.Enabled = AnaKullanici;

            // No bank and branch data yet: the update comes first.
            if (string.IsNullOrEmpty(ProgramCache.Get("LastDataUpdate")))
                BankaSubeGuncelle(true);
        }

        /// <summary>
        /// Replaces the screen in IcerikPanel with the given one (none when null).
        /// </summary>
        private void EkranGoster(Control Ekran)
        {
            Data.Kullanicilar.Kullanici = GirisKullanici;
            while (IcerikPanel.Controls.Count > 0)
                IcerikPanel.Controls[0].Dispose();

            if (Ekran == null) return;
            Ekran.Dock = DockStyle.Fill;
            IcerikPanel.Controls.Add(Ekran);
        }

        private void BankaSubeGuncelle(bool Force)
        {
            UpdatePritanexForm Guncelleme = new UpdatePritanexForm(ProgramCache.Get("LastDataUpdate"), Force);
            Guncelleme.UpdateComplete += new UpdatePritanexForm.UpdateCompleteHandler(Guncelleme_UpdateComplete);
            MenuPanel.Enabled = !Force;
            EkranGoster(Guncelleme);
        }

        private void Guncelleme_UpdateComplete(object sender, UpdatePritanexForm.UpdateEventArgs e)
        {
            if (e.Success)
                ProgramCache.Set("LastDataUpdate", DateTime.Today.ToString("dd'/'MM'/'yyyy"));
            else if (e.Message != null)
                MessageBox.Show(e.Message, "Güncelleme", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            EkranKapat();
        }

        /// <summary>
        /// Closes the screen that has just reported (it may be still loading or in its own click
        /// handler, so after that has returned) and gives the menu back.
        /// </summary>
        private void EkranKapat()
        {
            MenuPanel.Enabled = true;
            BeginInvoke(new MethodInvoker(delegate { EkranGoster(null); }));
        }

        private void btnAltKullanici_Click(object sender, EventArgs e)
        {
            AltKullaniciGoster(new AltKullaniciForm());
        }

        private void btnAltKullaniciDuzenle_Click(object sender, EventArgs e)
        {
            LanratraXmlSerializable.Load(ref Data.Kullanicilar);
            CommonLOV KullaniciLOV = new CommonLOV("Alt Kullanıcı Seçimi", Data.Kullanicilar._Kullanicilar,
                new Dictionary<string, string> { { "Kullanıcı Adı", "Name" }, { "Yetki", "Type" }, { "Durum", "StatusText" } });
            KullaniciLOV.LOVComplete += new CommonLOV.LOVCompleteHandler(KullaniciLOV_LOVComplete);
            EkranGoster(KullaniciLOV);
        }

        private void KullaniciLOV_LOVComplete(object sender, CommonLOV.LOVEventArgs e)
        {
            Kullanici Kullanici = e.Selected as Kullanici;
            BeginInvoke(new MethodInvoker(delegate { AltKullaniciGoster(Kullanici == null ? null : new AltKullaniciForm(Kullanici)); }));
        }

        private void AltKullaniciGoster(AltKullaniciForm Form)
        {
            if (Form != null) Form.ProcessComplete += delegate { EkranKapat(); };
            EkranGoster(Form);
        }

        private void btnAyarBilgileri_Click(object sender, EventArgs e)
        {
            AyarBilgileriForm Form = new AyarBilgileriForm();
            Form.ProcessComplete += delegate { EkranKapat(); };
            EkranGoster(Form);
        }

        private void btnUpdatePritanex_Click(object sender, EventArgs e)
        {
            BankaSubeGuncelle(false);
        }

        private void btnUpdateLanratra_Click(object sender, EventArgs e)
        {
            UpdateLanratraForm Guncelleme = new UpdateLanratraForm(ProgramCache.Get("LastDataUpdate"), false);
            // Only the connection check in its Load reports with no sender; that failure is told
            // the way the bank and branch update tells it.
            Guncelleme.UpdateComplete += delegate (object s, UpdateLanratraForm.UpdateEventArgs a)
            {
                Guncelleme_UpdateComplete(s, new UpdatePritanexForm.UpdateEventArgs(a.Success,
                    s == null ? UpdatePRITANEX.InternetConnectionMessage : null));
            };
            EkranGoster(Guncelleme);
        }

        /// <summary>
        /// Opens the payment orders; a payee that the payees screen put in the button's Tag gets
        /// a new order at once.
        /// </summary>
        private void btnIslemBilgileri_Click(object sender, EventArgs e)
        {
            IslemBilgileri IslemBilgileri = new IslemBilgileri();
            EkranGoster(IslemBilgileri);
            MusteriHesap Alici = btnIslemBilgileri.Tag as MusteriHesap;
            btnIslemBilgileri.Tag = null;
            if (Alici != null) IslemBilgileri.YeniOdeme(Alici);
        }

        private void btnAliciBilgileri_Click(object sender, EventArgs e)
        {
            EkranGoster(new AliciBilgileri());
        }

        private void btnFirmaBilgileri_Click(object sender, EventArgs e)
        {
            EkranGoster(new FirmaBilgileri());
        }

        private void btnFirmaBilgileriYonetimi_Click(object sender, EventArgs e)
        {
            EkranGoster(new FirmaBilgileriYonetimi());
        }

        private void btnProgramBilgileri_Click(object sender, EventArgs e)
        {
            using (ProgramBilgileri ProgramBilgileri = new ProgramBilgileri())
                ProgramBilgileri.ShowDialog(this);
        }
    }
}
