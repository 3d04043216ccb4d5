/*
 * Lets the user enter a new payment record or edit an existing one, choosing the recipient account
 * from a list and typing the amount, date, payment type and note. Passing an Islem to the
 * constructor fills the fields and puts the control in edit mode, while the parameterless
 * constructor starts empty. The recipient button swaps this control for a CommonLOV in the same
 * parent, and its completion handler copies the chosen account into the read-only fields and swaps
 * back. Save builds a fresh Islem from the fields and checks it with Validate. It then either
 * appends it to Data.Islemler or copies its values onto the edited record, writes the XML and
 * raises ProcessComplete(true); cancel raises ProcessComplete(false).
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BriteNor;
using System.Text.RegularExpressions;
using System.Globalization;

namespace CalveZa
{
    public partial class IslemForm : UserControl
    {
        /// <summary>
        /// The record being edited. It is null while a new one is being entered, and that is what
        /// makes save append instead of update.
        /// </summary>
        Islem Islem;
        CommonLOV MusteriHesapLOV;
        /// <summary>
        /// Recipient account currently shown. For a new record it stays null until one is chosen,
        /// and Validation passes it to the new Islem as it is.
        /// </summary>
        MusteriHesap MusteriHesap;
        /// <summary>
        /// Set by every edit handler. Cancel asks for confirmation only when it is true.
        /// </summary>
        bool DataChanged = false;

        public IslemForm()
        {
            InitializeComponent();
            InitializeOdemeTuru();
        }

        public IslemForm(Islem _Islem)
        {
            Islem = _Islem;
            InitializeComponent();
            InitializeOdemeTuru();
            LanratraXmlSerializable.Load<MusteriHesaplar>(ref Data.MusteriHesaplar);
            // The fields below are read through Islem.AliciHesap, so the passed record must
            // already have a recipient.
            MusteriHesap = Islem.AliciHesap;
            txtIslemFormAliciKod.Text = Islem.AliciHesap.Id;
            txtIslemFormAliciAdi.Text = Islem.AliciHesap.HesapAdi;
            txtIslemFormAliciBankaSube.Text = string.Format("{0} / {1}", Islem.AliciHesap.BankaAdi, Islem.AliciHesap.SubeAdi);
            if (!string.IsNullOrEmpty(Islem.AliciHesap.IBAN))
            {
                lblIBANHesapNo.Text = "IBAN";
                txtIslemFormAliciIBANHesapNo.Text = Islem.AliciHesap.IBAN;
            }
            else
            {
                lblIBANHesapNo.Text = "Hesap No";
                txtIslemFormAliciIBANHesapNo.Text = Islem.AliciHesap.HesapKodu;
            }
            txtIslemFormAliciVergiDaire.Text = Islem.AliciHesap.VergiDaireAdi;
            txtIslemFormAliciVergiNo.Text = Islem.AliciHesap.VergiNo;
            txtIslemFormAliciTCKNo.Text = Islem.AliciHesap.TCK;
            txtIslemFormTutar.Text = Islem.Miktar.ToString("N");
            dateIslemFormTarih.Value = Islem.Tarih;
            // If OdemeTuruText is not one of the combo items, no item ends up selected, and
            // Validation then passes null as the payment type.
            comboOdemeTuru.SelectedItem = Islem.OdemeTuruText;
            txtIslemFormAciklama.Text = Islem.Aciklama;
            lblIslemFormParaBirimi.Text = Islem.AliciHesap.ParaBirimi;
            // Filling the fields above fires the TextChanged and ValueChanged handlers that set
            // DataChanged, so it is reset here. Otherwise cancelling an untouched edit would still
            // ask for confirmation.
            DataChanged = false;
        }

        /// <summary>
        /// Ödeme türü combo doldurur.
        /// </summary>
        private void InitializeOdemeTuru()
        {
            // Clearing first keeps a repeated call from duplicating items. "Diğer" always comes
            // last, after the types taken from Islemler.OdemeTurleri.
            comboOdemeTuru.Items.Clear();
            foreach (string odemeTuru in Islemler.OdemeTurleri)
                comboOdemeTuru.Items.Add(odemeTuru);
            comboOdemeTuru.Items.Add("Diğer");
        }

        public class ProcessEventArgs : EventArgs
        {
            /// <summary>
            /// True after a save and false after a cancel.
            /// </summary>
            public bool Success;
            public ProcessEventArgs(bool Success)
            {
                this.Success = Success;
            }
        }

        public delegate void ProcessCompleteHandler(object sender, ProcessEventArgs e);
        public event ProcessCompleteHandler ProcessComplete;

        private void IslemForm_Load(object sender, EventArgs e)
        {
            btnIslemFormAlici.Focus();
        }

        private void btnIslemFormAlici_Click(object sender, EventArgs e)
        {
            if (MusteriHesapLOV != null)
                MusteriHesapLOV.Dispose();
            // The account list is reloaded from storage on each click, after the previous list
            // control has been disposed.
            LanratraXmlSerializable.Load<MusteriHesaplar>(ref Data.MusteriHesaplar);
            // Each dictionary entry pairs a column header with the MusteriHesap property shown in
            // that column.
            MusteriHesapLOV = new CommonLOV(
                "MusteriHesap Seçimi", Data.MusteriHesaplar._MusteriHesaplar,
                new Dictionary<string, string>{
                {"Adı", "HesapAdi"},
                {"Banka", "BankaAdi"},
                {"Şube", "SubeAdi"},
                {"Hesap No", "HesapKodu"},
                {"IBAN", "IBAN"},
                {"Vergi No / TCKN", "VergiNo"},
                {"Vergi Dairesi", "VergiDaireAdi"},
                {"Email", "Email"},
			}
           );
            MusteriHesapLOV.Dock = DockStyle.Fill;
            MusteriHesapLOV.LOVComplete += MusteriHesapLOV_LOVComplete;
            // Hides this control and docks the list in the same parent so it fills the same area.
            // MusteriHesapLOV_LOVComplete reverses both steps.
            Visible = false;
            Parent.Controls.Add(MusteriHesapLOV);
            MusteriHesapLOV.Focus();
        }

        public void MusteriHesapLOV_LOVComplete(object sender, CommonLOV.LOVEventArgs e)
        {
            // A null selection, meaning the list closed without a choice, keeps the previous
            // recipient and its fields.
            if (e.Selected != null)
            {
                MusteriHesap = e.Selected as MusteriHesap;
                txtIslemFormAliciKod.Text = MusteriHesap.Id;
                txtIslemFormAliciAdi.Text = MusteriHesap.HesapAdi;
                txtIslemFormAliciBankaSube.Text = string.Format("{0} / {1}", MusteriHesap.BankaAdi, MusteriHesap.SubeAdi);
                if (!string.IsNullOrEmpty(MusteriHesap.IBAN))
                {
                    lblIBANHesapNo.Text = "IBAN";
                    txtIslemFormAliciIBANHesapNo.Text = MusteriHesap.IBAN;
                }
                else
                {
                    lblIBANHesapNo.Text = "Hesap No";
                    txtIslemFormAliciIBANHesapNo.Text = MusteriHesap.HesapKodu;
                }
                txtIslemFormAliciVergiDaire.Text = MusteriHesap.VergiDaireAdi;
                txtIslemFormAliciVergiNo.Text = MusteriHesap.VergiNo;
                txtIslemFormAliciTCKNo.Text = MusteriHesap.TCK;
                lblIslemFormParaBirimi.Text = MusteriHesap.ParaBirimi;
                txtIslemFormTutar.Focus();
            }
            // The list is removed here but not disposed. The next click on the recipient button
            // disposes it before building a new one.
            Parent.Controls.Remove(MusteriHesapLOV);
            Visible = true;
            txtIslemFormTutar.Focus();
        }

        

        private void btnIslemFormKaydet_Click(object sender, EventArgs e)
        {
            // Null means Validate failed and its message is already in the error label. In that
            // case nothing is loaded, saved or raised.
            Islem x = Validation();
            if (x == null)			// Validation Controller
                return;
            LanratraXmlSerializable.Load<Hesaplar>(ref Data.Hesaplar);
            if(Islem == null)
            {
                LanratraXmlSerializable.Load<Islemler>(ref Data.Islemler);
                Data.Islemler._Islemler.Add(x);
            }
            else
            {
                // Every field except the generated id is copied, so the edited record keeps its
                // own id.
                Islem.AliciHesap = x.AliciHesap;
                Islem.Tarih = x.Tarih;
                Islem.Miktar = x.Miktar;
                Islem.ParaBirimi = x.ParaBirimi;
                Islem.OdemeTuru = x.OdemeTuru;
                Islem.Aciklama = x.Aciklama;
                Islem.Type = x.Type;
            }
            LanratraXmlSerializable.Save<Islemler>(ref Data.Islemler);
            ProcessComplete(sender, new ProcessEventArgs(true));
        }

        private void btnIslemFormIptal_Click(object sender, EventArgs e)
        {
            if (!DataChanged)
            {
                ProcessComplete(sender, new ProcessEventArgs(false));
                return;
            }
            // Answering No leaves the form open with its edits intact.
            DialogResult dr = MessageBox.Show("Yapılan değişiklikleri iptal etmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (dr == DialogResult.Yes)
            {
                ProcessComplete(sender, new ProcessEventArgs(false));
                return;
            }
        }

        private decimal Tutar
        {
            get
            {
                // A blank field reads as 0, just like unparsable text.
                if (txtIslemFormTutar.Text.Trim() == "")
                    return 0;
                else
                {
                    // Read in the current culture; text such as "1,2,3", that the character filter
                    // still allows, reads as 0, which Islem.Validate rejects.
                    decimal dTutar;
                    decimal.TryParse(txtIslemFormTutar.Text, out dTutar);
                    return dTutar;
                }
            }
            set
            {
                txtIslemFormTutar.Text = value.ToString("N");
            }
        }
        /// <summary>
        /// Girilen sayı formatını düzeltir
        /// 
        /// Ekrana girilen tutar , ya da . ile ayırılmış olarak gelebilir.
        /// Ekrana aktarılacak değer ya virgül ya da nokta ile ayırılarak gösterilir.
        /// </summary>
        private void FormatTutar()
        {
            // Normalizes every '.' to ',' before parsing, so an entry typed with either separator
            // reads the same way under a culture that uses ',' as the decimal mark. Text that
            // already has a ',' (as after an earlier pass, "1.234,50") only loses its group dots,
            // so a second pass, as on Enter and then leaving the field, reads the same amount.
            txtIslemFormTutar.Text = txtIslemFormTutar.Text.Contains(",") ? txtIslemFormTutar.Text.Replace(".", "") : txtIslemFormTutar.Text.Replace(".", ",");
            // Zero, blank or unparsable text clears the field. For example, under a culture with
            // ',' as the decimal mark and '.' for groups, "1234.5" becomes "1234,5", reads as
            // 1234.5 and is shown as "1.234,50".
            txtIslemFormTutar.Text = Tutar > 0 ? Tutar.ToString("N") : "";
            // The length is counted without group dots, so "1.234,50" counts as 7. Above 18 the
            // message is shown and focus returns to the field, and Validation clears the message
            // on the next save.
            if (txtIslemFormTutar.Text.Replace(".", "").Length > 18)
            {
                lblIslemFormError.Text = "Tutar izin verilen değerden fazla.";
                txtIslemFormTutar.Focus();
            }
        }



        public static string getDecimalSeparator()
        {
            // Takes only the first character of the current culture's decimal separator, for
            // example ',' in a culture that writes one and a half as 1,5.
            char sep = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
            return sep.ToString();
        }

        private void txtIslemFormTutar_TextChanged(object sender, EventArgs e)
        {
            // Drops every character except digits, '.' and ','. Sign, space and letters cannot
            // stay in the amount.
            txtIslemFormTutar.Text = Regex.Replace(txtIslemFormTutar.Text, @"[^0-9.,]", "");
            TextChanged(sender, e);
        }

        private void txtIslemFormTutar_Leave(object sender, EventArgs e)
        {
            FormatTutar();
        }

        private void txtIslemFormTutar_Enter(object sender, EventArgs e)
        {
            // Removes group dots so the user edits plain digits, turning "1.234,50" into
            // "1234,50". FormatTutar restores the grouping when the field is left.
            txtIslemFormTutar.Text = txtIslemFormTutar.Text.Replace(".", "");
        }


        private Islem Validation()
        {
            lblIslemFormError.Text = "";
            // The id comes from the current tick count and only the date part of the picker is
            // kept. The last argument is "H" only when a recipient is chosen and its bank has
            // IsPRITANEX set, and "E" otherwise.
            Islem Islem = new Islem(
                DateTime.Now.Ticks.ToString(),
                MusteriHesap,
                dateIslemFormTarih.Value.Date,
                Tutar,
                lblIslemFormParaBirimi.Text,
                comboOdemeTuru.SelectedItem as string,
                txtIslemFormAciklama.Text,
                (MusteriHesap != null && MusteriHesap.Banka.IsPRITANEX) ? "H" : "E"
            );
            // Any result other than "OK" is treated as an error text and shown in the label.
            string mesaj = Islem.Validate();
            if (mesaj == "OK")
                return Islem;
            else
            {
                lblIslemFormError.Text = mesaj;
                return null;
            }
        }

        private void txtIslemFormTutar_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void TextChanged(object sender, EventArgs e)
        {
            // Shared by the text, date and amount handlers. The flag is only ever set here; the
            // edit constructor is the one place that clears it.
            DataChanged = true;
        }

        private void Enter_Key(object sender, KeyEventArgs e)
        {
            // Return in any wired field first formats the amount so Tutar reads normalized text,
            // then saves through the button, which takes the same path as a click.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                FormatTutar();
                btnIslemFormKaydet.PerformClick();
            }
        }
    }
}
