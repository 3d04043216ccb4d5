using System;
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

        private void loginForm_LoginError(object sender, LoginForm.LoginEventArgs e)
        {
            MessageBox.Show(e.ErrorMessage, "Giriş", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void loginForm_LoginSuccess(object sender, LoginForm.LoginEventArgs e)
        {
            lblKullanici.Text = Data.Kullanicilar.Kullanici.DisplayText;
            MenuPanel.Visible = true;
            EkranGoster(null);

            // No bank and branch data yet: the update comes first.
            if (string.IsNullOrEmpty(ProgramCache.Get("LastDataUpdate")))
                BankaSubeGuncelle(true);
        }

        /// <summary>
        /// Replaces the screen in IcerikPanel with the given one (none when null).
        /// </summary>
        private void EkranGoster(Control Ekran)
        {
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

            MenuPanel.Enabled = true;
            // The screen may be still loading when it reports, so it is closed afterwards.
            BeginInvoke(new MethodInvoker(delegate { EkranGoster(null); }));
        }

        private void btnUpdatePritanex_Click(object sender, EventArgs e)
        {
            BankaSubeGuncelle(false);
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
