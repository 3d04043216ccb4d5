/*
 * Lets the user pick a sending account from Hesaplar._Hesaplar and returns its code in Selection.
 * The constructor fills the combo box with "code - name" strings and preselects PriorityHesap when
 * it is set. Choosing with the button or Enter splits the chosen string back to its code and
 * closes the form. Cancel or Escape closes the form with Selection set to null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Hesap = BriteNor.Hesap;
using static BriteNor.Data;

namespace CalveZa
{
    public partial class PopupHesapForm : Form
    {
        decimal toplam;
        public string Selection;

        public PopupHesapForm()
        {
            InitializeComponent();
            FillComboHesaplar();
        }
        /// <summary>
        /// The heading also shows the count when more than one item is selected; toplam is
        /// formatted with the current culture.
        /// </summary>
        public PopupHesapForm(decimal toplam, int secilenAdet)
        {
            this.toplam = toplam;
            InitializeComponent();
            FillComboHesaplar();
            if (secilenAdet > 1)
            {
                lblToplam.Text = String.Format("Toplam {0} TL tutarındaki {1} adet işleminiz  için;", toplam, secilenAdet);
            }
            else
            {
                lblToplam.Text = String.Format("{0} TL tutarındaki işleminiz için;", toplam);
            }
        }


        
        private void FillComboHesaplar()
        {
            // With no accounts this returns before setting the data source, so the combo box stays
            // empty and the select button keeps its designer state.
            if (Hesaplar._Hesaplar.Count == 0) return;
            List<string> lstHesaplar = new List<string>();
            foreach (Hesap h in Hesaplar._Hesaplar)
                lstHesaplar.Add(String.Format("{0} - {1}", h.HesapKodu, h.HesapAdi));
            cmbPopupGonderenHesap.DataSource = lstHesaplar;
            // The matching item is found by string equality, so this format must stay the same as
            // the list items built above.
            if (Hesaplar.PriorityHesap != null)
                cmbPopupGonderenHesap.SelectedItem = String.Format("{0} - {1}", Hesaplar.PriorityHesap.HesapKodu, Hesaplar.PriorityHesap.HesapAdi);
            else
                cmbPopupGonderenHesap.SelectedIndex = 0;

            btnPopupGonderenHesapKaydet.Enabled = (lstHesaplar.Count > 0);
        }

        private void btnPopupGonderenHesapKaydet_Click(object sender, EventArgs e)
        {
            string secilen = cmbPopupGonderenHesap.SelectedItem as string;
            if (secilen == null) return;
            // Keeps the text before the first " - ", so "120 - Kasa" gives "120".
            Selection = secilen.Split(new string[] { " - " }, StringSplitOptions.RemoveEmptyEntries)[0];
            this.Close();
        }

        private void btnPopupGonderenHesapIptal_Click(object sender, EventArgs e)
        {
            Selection = null;
            this.Close();
        }

        private void cmbPopupGonderenHesap_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string secilen = cmbPopupGonderenHesap.SelectedItem as string;
                if (secilen == null) return;
                Selection = secilen.Split(new string[] { " - " }, StringSplitOptions.RemoveEmptyEntries)[0];
                this.Close();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Selection = null;
                this.Close();
            }
        }

        private void PopupHesapForm_Load(object sender, EventArgs e)
        {
            cmbPopupGonderenHesap.Focus();
        }
    }
}
