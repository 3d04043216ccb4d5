/*
 * Lets the user enter a new recipient account or edit an existing one: code, name, bank, branch,
 * account number, IBAN, tax office, tax number, national ID, email and currency. Bank, branch and
 * tax office are chosen either from a CommonLOV list shown in this control's place inside its
 * parent, or by typing into the box and pressing Enter. Each choice is kept in a field (Banka,
 * Sube, VergiDaire) that the save step reads. AutoFillHesapNoIBAN keeps bank, branch, account
 * number and IBAN consistent in both directions. Kaydet validates through MusteriHesap.Validate,
 * adds to or updates the shared MusteriHesaplar collection, saves it and raises ProcessComplete;
 * Iptal raises ProcessComplete with false.
 */
using System;
using System.Windows.Forms;

namespace CalveZa
{
    public partial class AliciForm : UserControl
    {
        /// <summary>
        /// The record being edited. It is null in new-record mode, and that null is what Validation
        /// and the save handler test to choose between a duplicate check plus add, or an update in
        /// place.
        /// </summary>
        BriteNor.MusteriHesap MusteriHesap;
        /// <summary>
        /// The current list control is kept in a field so it can be disposed before the next one is
        /// built.
        /// </summary>
        CommonLOV BankaLOV;
        /// <summary>
        /// The chosen bank. While it is null the branch controls are disabled and HesapNo reads as
        /// null and ignores writes.
        /// </summary>
        BriteNor.Banka Banka;
        CommonLOV SubeLOV;
        BriteNor.Sube Sube;
        CommonLOV VergiDaireLOV;
        BriteNor.VergiDaire VergiDaire;
        /// <summary>
        /// Set by any key in the lookup boxes and by every text change. It is read only by the
        /// cancel handler, to decide whether to ask before discarding.
        /// </summary>
        private bool DataChanged = false;

        public AliciForm()
        {
            InitializeComponent();
            AliciFormInit();
            // Clock ticks give a default code that differs between forms opened at different
            // moments. The TextChanged handler is wired in InitializeComponent, so setting this
            // text also sets DataChanged.
            txtAliciFormKod.Text = DateTime.Now.Ticks.ToString();
        }

        /// <summary>
        /// Edit mode. Each selection field is assigned before its box is filled, because filling a
        /// box fires the wired handlers that read those fields.
        /// </summary>
        public AliciForm(BriteNor.MusteriHesap _MusteriHesap)
        {
            MusteriHesap = _MusteriHesap;
            InitializeComponent();
            AliciFormInit();
            groupAlici.Text = "Alıcı Düzeltme";
            // Load fills the shared BriteNor.Data list through the ref argument before the lookup
            // by code on the next line.
            BriteNor.LanratraXmlSerializable.Load<BriteNor.Bankalar>(ref BriteNor.Data.Bankalar);
            Banka = BriteNor.Data.Bankalar[MusteriHesap.BankaKodu];
            txtAliciFormBanka.Text = string.Format("{0} - {1}", MusteriHesap.BankaKodu, MusteriHesap.BankaAdi);
            BriteNor.LanratraXmlSerializable.Load<BriteNor.Subeler>(ref BriteNor.Data.Subeler);
            Sube = BriteNor.Data.Subeler.BankaSube(MusteriHesap.BankaKodu, MusteriHesap.SubeKodu);
            txtAliciFormSube.Text = string.Format("{0} - {1}", MusteriHesap.SubeKodu, MusteriHesap.SubeAdi);
            // A bank is known here, so the branch box and button are enabled, as NewBankSelected
            // does.
            btnAliciFormSube.Enabled = true;
            txtAliciFormSube.Enabled = true;
            // This must follow the assignment of Banka, because the HesapNo setter does nothing
            // while Banka is null.
            HesapNo = MusteriHesap.HesapKodu;
            txtAliciFormHesapAdi.Text = MusteriHesap.HesapAdi;
            // The tax office is optional; without a code VergiDaire stays null and its box stays
            // empty.
            if (MusteriHesap.VergiDaireKodu != null)
            {
                BriteNor.LanratraXmlSerializable.Load<BriteNor.VergiDaireler>(ref BriteNor.Data.VergiDaireler);
                VergiDaire = BriteNor.Data.VergiDaireler[MusteriHesap.VergiDaireKodu];
                txtAliciFormVergiDaire.Text = string.Format("{0} - {1}", MusteriHesap.VergiDaireKodu, MusteriHesap.VergiDaireAdi);
            }
            txtAliciFormVergiNo.Text = MusteriHesap.VergiNo;
            txtAliciFormTCKNo.Text = MusteriHesap.TCK;
            txtAliciFormEmail.Text = MusteriHesap.Email;
            txtAliciFormIBAN.Text = MusteriHesap.IBAN;
            txtAliciFormKod.Text = MusteriHesap.Id;
            // The code is the record's key, so it is locked. Validation skips its duplicate check
            // when MusteriHesap is set.
            txtAliciFormKod.Enabled = false;
            cmbHesapTipi.Text = MusteriHesap.ParaBirimi;
        }

        /// <summary>
        /// Binds the currency list to the combo box in place of the designer's item, then clears
        /// DataChanged so loading data does not count as a user edit.
        /// </summary>
        public void AliciFormInit()
        {
            BriteNor.LanratraXmlSerializable.Load<BriteNor.Paralar>(ref BriteNor.Data.Paralar);
            var list = new System.ComponentModel.BindingList<string>(BriteNor.Data.Paralar.ParaList);
            cmbHesapTipi.DataSource = list;
            DataChanged = false;
        }

        #region Base UserControl Properties & Functions

        // Create a delegate
        public delegate void ProcessCompleteHandler(object sender, ProcessEventArgs e);
        /// <summary>
        /// Raised with Success true after a save, and with false when the user cancels.
        /// </summary>
        public event ProcessCompleteHandler ProcessComplete;

        public class ProcessEventArgs : EventArgs
        {
            public bool Success;
            public ProcessEventArgs(bool Success)
            {
                this.Success = Success;
            }
        }
        #endregion

        private void AliciForm_Load(object sender, EventArgs e)
        {
            // Loads bank, branch and tax office lists so the list buttons and typed lookups can
            // find entries, then puts focus on the name box.
            BriteNor.LanratraXmlSerializable.Load<BriteNor.Bankalar>(ref BriteNor.Data.Bankalar);
            BriteNor.LanratraXmlSerializable.Load<BriteNor.Subeler>(ref BriteNor.Data.Subeler);
            BriteNor.LanratraXmlSerializable.Load<BriteNor.VergiDaireler>(ref BriteNor.Data.VergiDaireler);
            txtAliciFormHesapAdi.Focus();
        }

        private void btnAliciFormIptal_Click(object sender, EventArgs e)
        {
            // With no edits the form closes at once; otherwise it closes only if the user confirms
            // with Yes.
            if (!DataChanged)
                ProcessComplete(sender, new ProcessEventArgs(false));
            else
            {
                DialogResult dr = MessageBox.Show("Yapılan değişiklikleri iptal etmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dr == DialogResult.Yes)
                {
                    ProcessComplete(sender, new ProcessEventArgs(false));
                }
            }
        }

        private void btnAliciFormKaydet_Click(object sender, EventArgs e)
        {
            // Validation returns null on any failure after writing the message to
            // lblAliciFormError, so nothing is saved in that case.
            BriteNor.MusteriHesap mh = Validation();
            if (mh != null)
            {
                if (MusteriHesap == null)
                {
                    BriteNor.LanratraXmlSerializable.Load<BriteNor.MusteriHesaplar>(ref BriteNor.Data.MusteriHesaplar);
                    // New record: the validated object is appended to the shared collection.
                    BriteNor.Data.MusteriHesaplar._MusteriHesaplar.Add(mh);
                }
                else
                {
                    // Edit: the listed fields are copied onto the existing object, which is
                    // already in the collection, so it is updated in place.
                    MusteriHesap.BankaKodu = mh.BankaKodu;
                    MusteriHesap.BankaAdi = mh.BankaAdi;
                    MusteriHesap.SubeKodu = mh.SubeKodu;
                    MusteriHesap.SubeAdi = mh.SubeAdi;
                    MusteriHesap.HesapKodu = mh.HesapKodu;
                    MusteriHesap.HesapAdi = mh.HesapAdi;
                    MusteriHesap.VergiDaireKodu = mh.VergiDaireKodu;
                    MusteriHesap.VergiDaireAdi = mh.VergiDaireAdi;
                    MusteriHesap.VergiNo = mh.VergiNo;
                    MusteriHesap.Email = mh.Email;
                    MusteriHesap.IBAN = mh.IBAN;
                    MusteriHesap.HesapTipi = mh.HesapTipi;
                    MusteriHesap.TCK = mh.TCK;
                }
                // The whole collection is written back in both modes before the host is told the
                // save succeeded.
                BriteNor.LanratraXmlSerializable.Save<BriteNor.MusteriHesaplar>(ref BriteNor.Data.MusteriHesaplar);
                ProcessComplete(sender, new ProcessEventArgs(true));
            }
        }

        /// <summary>
        /// Shows active banks with column header to property name pairs, hides this control and
        /// adds the list to this.Parent, so the control must already sit in a parent.
        /// BankaLOV_LOVComplete undoes this.
        /// </summary>
        private void btnAliciFormBanka_Click(object sender, EventArgs e)
        {
            if (BankaLOV != null) BankaLOV.Dispose();
            BankaLOV = new CommonLOV("Banka Seçimi", BriteNor.Data.Bankalar.AktifBankalar,
                new System.Collections.Generic.Dictionary<string, string> { { "Banka Kodu", "BankaKod" }, { "Banka Adı", "BankaAd" } });
            BankaLOV.Dock = DockStyle.Fill;
            BankaLOV.LOVComplete += new CommonLOV.LOVCompleteHandler(BankaLOV_LOVComplete);
            this.Visible = false;
            this.Parent.Controls.Add(BankaLOV);
            BankaLOV.Focus();
        }

        private void BankaLOV_LOVComplete(object sender, CommonLOV.LOVEventArgs e)
        {
            this.Visible = true;
            this.Parent.Controls.Remove(BankaLOV);
            // A bank with no branches is refused, because no branch could then be chosen for it.
            if (e.Selected != null)
            {
                if (BriteNor.Data.Subeler.BankaSubeler((e.Selected as BriteNor.Banka).BankaKod).Count == 0)
                {
                    MessageBox.Show("Seçtiğiniz bankaya ait şube bilgisi bulunmamaktadır.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                NewBankSelected(e.Selected as BriteNor.Banka);
            }
        }

        private void txtAliciFormBanka_KeyDown(object sender, KeyEventArgs e)
        {
            DataChanged = true;
            if (e.KeyCode == Keys.Return)
            {
                // Text of four characters or fewer, such as a bare four-digit code, is only looked
                // up. Longer text, such as the "code - name" string this form writes, makes Enter
                // press Kaydet first, and the lookup still runs after that.
                if (txtAliciFormBanka.Text.Length > 4) Enter_Key(sender, e);
                BriteNor.Banka b = BriteNor.Data.Bankalar[txtAliciFormBanka.Text];
                if (b != null) NewBankSelected(b);
            }
            else
            {
                // Without a bank no branch can be picked or typed until one is chosen again.
                Banka = null;
                btnAliciFormSube.Enabled = false;
                txtAliciFormSube.Enabled = false;
            }
        }

        private void txtAliciFormBanka_Enter(object sender, EventArgs e)
        {
            txtAliciFormBanka.SelectAll();
        }

        private void btnAliciFormSube_Click(object sender, EventArgs e)
        {
            // The branch list is reloaded before listing, and any earlier list control is
            // disposed.
            if (SubeLOV != null) SubeLOV.Dispose();
            BriteNor.LanratraXmlSerializable.Load<BriteNor.Subeler>(ref BriteNor.Data.Subeler);
            // Only active branches of the selected bank are listed. The button is enabled only
            // while a bank is chosen, so Banka is set here.
            SubeLOV = new CommonLOV("Şube Seçimi", BriteNor.Data.Subeler.BankaAktifSubeler(Banka.BankaKod),
                new System.Collections.Generic.Dictionary<string, string> { { "Şube Kodu", "SubeKod" }, { "Şube Adı", "SubeAd" } });
            SubeLOV.Dock = DockStyle.Fill;
            SubeLOV.LOVComplete += new CommonLOV.LOVCompleteHandler(SubeLOV_LOVComplete);
            this.Visible = false;
            this.Parent.Controls.Add(SubeLOV);
            SubeLOV.Focus();
        }

        private void SubeLOV_LOVComplete(object sender, CommonLOV.LOVEventArgs e)
        {
            this.Visible = true;
            // The form is shown again before the selection is applied; a null selection leaves
            // Sube unchanged.
            if (e.Selected != null) NewSubeSelected(e.Selected as BriteNor.Sube);
            this.Parent.Controls.Remove(SubeLOV);
        }

        private void txtAliciFormSube_KeyDown(object sender, KeyEventArgs e)
        {
            DataChanged = true;
            if (e.KeyCode == Keys.Return)
            {
                // The threshold here is five characters; the lookup key is the typed text together
                // with the chosen bank's code.
                if (txtAliciFormSube.Text.Length > 5) Enter_Key(sender, e);
                BriteNor.Sube s = BriteNor.Data.Subeler.BankaSube(Banka.BankaKod, txtAliciFormSube.Text);
                if (s != null) NewSubeSelected(s);
            }
            else
                Sube = null;
        }

        private void txtAliciFormSube_Enter(object sender, EventArgs e)
        {
            txtAliciFormSube.SelectAll();
        }

        private void btnAliciFormVergiDaire_Click(object sender, EventArgs e)
        {
            if (VergiDaireLOV != null) VergiDaireLOV.Dispose();
            // Unlike the branch list, every tax office is listed, with no filter.
            VergiDaireLOV = new CommonLOV("Vergi Daire Seçimi", BriteNor.Data.VergiDaireler._VergiDaireler,
                new System.Collections.Generic.Dictionary<string, string> { { "V.Daire Kodu", "VergiDaireKod" }, { "V.Daire Adı", "VergiDaireAd" } });
            VergiDaireLOV.Dock = DockStyle.Fill;
            VergiDaireLOV.LOVComplete += new CommonLOV.LOVCompleteHandler(VergiDaireLOV_LOVComplete);
            this.Visible = false;
            this.Parent.Controls.Add(VergiDaireLOV);
            VergiDaireLOV.Focus();
        }

        private void VergiDaireLOV_LOVComplete(object sender, CommonLOV.LOVEventArgs e)
        {
            this.Visible = true;
            if (e.Selected != null) NewVergiDaireSelected(e.Selected as BriteNor.VergiDaire);
            this.Parent.Controls.Remove(VergiDaireLOV);
        }

        private void txtAliciFormVergiDaire_KeyDown(object sender, KeyEventArgs e)
        {
            DataChanged = true;
            if (e.KeyCode == Keys.Return)
            {
                // Same pattern as the bank box, with a six-character threshold before Enter also
                // presses Kaydet.
                if (txtAliciFormVergiDaire.Text.Length > 6) Enter_Key(sender, e);
                BriteNor.VergiDaire vd = BriteNor.Data.VergiDaireler[txtAliciFormVergiDaire.Text];
                if (vd != null) NewVergiDaireSelected(vd);
            }
            else
                VergiDaire = null;
        }

        private void txtAliciFormVergiNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits (and editing keys such as Backspace) reach the box.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void txtAliciFormVergiDaire_Enter(object sender, EventArgs e)
        {
            txtAliciFormVergiDaire.SelectAll();
        }

        /// <summary>
        /// Enter in any box wired to this handler saves the form. Setting Handled keeps the key
        /// from being processed further.
        /// </summary>
        private void Enter_Key(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                btnAliciFormKaydet.PerformClick();
            }
        }

        private void TextChanged(object sender, EventArgs e)
        {
            // Also called directly with null arguments by AutoFillHesapNoIBAN and NewBankSelected.
            DataChanged = true;
        }

        /// <summary>
        /// Works in two directions. A full 26-character IBAN typed into its box clears bank, branch
        /// and account so that they are derived from the IBAN. Any other sender, including the null
        /// sender from NewBankSelected, derives the IBAN from bank, branch and account instead.
        /// </summary>
        private void AutoFillHesapNoIBAN(Object sender, EventArgs e)
        {
            string BankaKodu = Banka != null ? Banka.BankaKod : "";
            string SubeKodu = Sube != null ? Sube.SubeKod : "";
            string HesapKodu = HesapNo != null ? HesapNo : "";
            string IBAN = txtAliciFormIBAN.Text;

            if (sender == txtAliciFormIBAN)
            {
                if (txtAliciFormIBAN.Text.Length != 26) return;
                BankaKodu = "";
                SubeKodu = "";
                HesapKodu = "";
            }
            else
            {
                // Account-to-IBAN derivation needs a bank flagged IsPRITANEX, a branch, and an account
                // number of at most 11 characters. Banka is tested first, so HesapNo is never null
                // when its Length is read.
                if (Banka == null || !Banka.IsPRITANEX || Sube == null || HesapNo.Length > 11) return;
                IBAN = "";
            }

            // All four values are passed by ref; the code below applies whichever ones come back
            // non-empty.
            BriteNor.IBAN.AutoCompleteIBANHesapNo(ref BankaKodu, ref SubeKodu, ref HesapKodu, ref IBAN);
            if (BankaKodu != "")
            {
                // A bank code not in the list is ignored, and the branch and account results go
                // with it.
                if (BriteNor.Data.Bankalar[BankaKodu] != null)
                {
                    Banka = BriteNor.Data.Bankalar[BankaKodu];
                    txtAliciFormBanka.Text = string.Format("{0} - {1}", Banka.BankaKod, Banka.BankaAd);
                    if (SubeKodu != null && SubeKodu != "")
                    {
                        // This normalises the branch code to five digits, for example " 0123 "
                        // becomes "123" and then "00123", and takes the bank's own four-digit
                        // code, so both match BankaSube keys.
                        SubeKodu = SubeKodu.Trim().TrimStart(new char[] { '0' }).PadLeft(5, '0');
                        Sube = BriteNor.Data.Subeler.BankaSube(Banka.BankaKod, SubeKodu);
                        if (Sube != null)
                        {
                            txtAliciFormSube.Text = string.Format("{0} - {1}", Sube.SubeKod, Sube.SubeAd);
                        }
                        // The account number is written only when non-empty; the HesapNo setter
                        // needs Banka, which is set just above.
                        if (HesapKodu != "") HesapNo = HesapKodu;
                    }
                }
            }
            // An empty IBAN result leaves the box as it was.
            if (IBAN != "") txtAliciFormIBAN.Text = IBAN;
            TextChanged(sender, e);
        }

        /// <summary>
        /// Returns the validated record, or null after showing a message. The bank, branch, account
        /// and IBAN values from the built object are written back to the form even when validation
        /// fails.
        /// </summary>
        private BriteNor.MusteriHesap Validation()
        {
            lblAliciFormError.Text = "";

            if (MusteriHesap == null)
            {
                BriteNor.LanratraXmlSerializable.Load<BriteNor.MusteriHesaplar>(ref BriteNor.Data.MusteriHesaplar);
                // Only new records check for a duplicate, using the trimmed code as the key.
                if (BriteNor.Data.MusteriHesaplar[txtAliciFormKod.Text.Trim()] != null)
                {
                    lblAliciFormError.Text = "Bu kod ile başka bir alıcı bilgisi mevcut!";
                    return null;
                }
            }

            BriteNor.MusteriHesap mh = new BriteNor.MusteriHesap(txtAliciFormKod.Text.Trim(), HesapNo,
                txtAliciFormHesapAdi.Text, Banka, Sube, VergiDaire, txtAliciFormVergiNo.Text,
                txtAliciFormEmail.Text, txtAliciFormIBAN.Text, cmbHesapTipi.Text, txtAliciFormTCKNo.Text);
            string check = mh.Validate();
            if (mh.Banka != null)
                txtAliciFormBanka.Text = string.Format("{0} - {1}", mh.Banka.BankaKod, mh.Banka.BankaAd);
            if (mh.Sube != null)
                txtAliciFormSube.Text = string.Format("{0} - {1}", mh.Sube.SubeKod, mh.Sube.SubeAd);
            if (mh.HesapKodu != "") HesapNo = mh.HesapKodu;
            if (mh.IBAN != "") txtAliciFormIBAN.Text = mh.IBAN;

            // Validate returns "OK" on success; any other string is shown to the user as the
            // error.
            if (check == "OK")
                return mh;
            else
            {
                lblAliciFormError.Text = check;
                return null;
            }
        }

        /// <summary>
        /// A new bank makes the old branch meaningless, so Sube and its box are cleared. The
        /// account-to-IBAN path then runs with Sube null, so it returns without change.
        /// </summary>
        private void NewBankSelected(BriteNor.Banka NewBanka)
        {
            Banka = NewBanka;
            txtAliciFormBanka.Text = string.Format("{0} - {1}", Banka.BankaKod, Banka.BankaAd);
            btnAliciFormSube.Enabled = true;
            txtAliciFormSube.Enabled = true;
            txtAliciFormSube.Text = "";
            Sube = null;
            AutoFillHesapNoIBAN(null, null);
            TextChanged(null, null);
            btnAliciFormSube.Focus();
        }

        private void NewSubeSelected(BriteNor.Sube NewSube)
        {
            Sube = NewSube;
            txtAliciFormSube.Text = string.Format("{0} - {1}", Sube.SubeKod, Sube.SubeAd);
            // Focus moves on to the account number, the next field that depends on the branch.
            txtAliciFormHesapNo.Focus();
        }

        private void NewVergiDaireSelected(BriteNor.VergiDaire NewVergiDaire)
        {
            VergiDaire = NewVergiDaire;
            txtAliciFormVergiDaire.Text = string.Format("{0} - {1}", VergiDaire.VergiDaireKod, VergiDaire.VergiDaireAd);
        }

        /// <summary>
        /// The account number exists only with a bank. The getter returns null while Banka is null,
        /// and the setter ignores null, empty values and the no-bank case.
        /// </summary>
        string HesapNo
        {
            get
            {
                if (Banka == null) return null;
                return txtAliciFormHesapNo.Text.Trim();
            }
            set
            {
                if (string.IsNullOrEmpty(value)) return;
                if (Banka == null) return;
                txtAliciFormHesapNo.Text = value;
            }
        }
    }
}
