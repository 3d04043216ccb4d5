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

        private void btnProgramBilgileri_Click(object sender, EventArgs e)
        {
            using (ProgramBilgileri ProgramBilgileri = new ProgramBilgileri())
                ProgramBilgileri.ShowDialog(this);
        }
    }
}
