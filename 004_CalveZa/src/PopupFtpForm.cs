using System;
using System.IO;
using System.Windows.Forms;

namespace CalveZa
{
    /// <summary>
    /// Asks whether the instruction file just written is sent to the bank by FTP now;
    /// confirmation is true only after "Gönder".
    /// </summary>
    public partial class PopupFtpForm : Form
    {
        public bool confirmation = false;

        public PopupFtpForm(string Dosya)
        {
            InitializeComponent();
            lblPopupFtpDosya.Text = Path.GetFileName(Dosya);
        }

        private void btnPopupFtpGonder_Click(object sender, EventArgs e)
        {
            confirmation = true;
            this.Close();
        }

        private void btnPopupFtpIptal_Click(object sender, EventArgs e)
        {
            confirmation = false;
            this.Close();
        }
    }
}
