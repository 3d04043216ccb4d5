using System;
using System.Windows.Forms;

namespace CalveZa
{
    /// <summary>
    /// Asks for the date that the copied orders get; Selection stays null when cancelled.
    /// </summary>
    public partial class PopupDateForm : Form
    {
        public DateTime? Selection;

        public PopupDateForm()
        {
            InitializeComponent();
        }

        private void btnPopupTarihTamam_Click(object sender, EventArgs e)
        {
            Selection = datePopupTarih.Value.Date;
            this.Close();
        }

        private void btnPopupTarihIptal_Click(object sender, EventArgs e)
        {
            Selection = null;
            this.Close();
        }
    }
}
