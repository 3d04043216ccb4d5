/*
 * Lets the user add a new user or edit an existing one. The parameterless constructor opens empty
 * fields for a new record, and the Kullanici constructor fills them from the record being edited.
 * Saving runs Validation, which builds a fresh Kullanici only when every check passes. The save
 * handler then either appends it to Data.Kullanicilar or copies its fields onto the edited record,
 * and writes the list back. Both buttons report back to the host by raising ProcessComplete, with
 * Success true only after a save.
 */
using System;
using System.Windows.Forms;
using BriteNor;
using System.Text.RegularExpressions;

namespace CalveZa
{
    public partial class AltKullaniciForm : UserControl
    {
        #region Properties

        /// <summary>
        /// Null in add mode. In edit mode it is the record from the shared list, which the save
        /// handler changes in place.
        /// </summary>
        Kullanici Kullanici;
        /// <summary>
        /// Set by every field's TextChanged handler. It decides whether cancelling asks for
        /// confirmation.
        /// </summary>
        bool DataChanged = false;


        #endregion

        #region Constructors

        public AltKullaniciForm()
        {
            InitializeComponent();
            // Selecting the first items changes the combo text and fires TextChanged, so
            // DataChanged is reset afterwards to start clean.
            cmbAltKullaniciDurum.SelectedIndex = 0;
            cmbAltKullaniciYetki.SelectedIndex = 0;
            DataChanged = false;
        }
        public AltKullaniciForm(Kullanici Kullanici)
        {
            this.Kullanici = Kullanici;
            InitializeComponent();

            groupAltKullanici.Text = "Kullanıcı Düzeltme";
            txtAltKullaniciAdi.Text = Kullanici.Name;
            // The combos are DropDownList, so these values only show if they match an item, for
            // example "Giriş" or "Tam".
            cmbAltKullaniciYetki.Text = Kullanici.Type;
            cmbAltKullaniciDurum.Text = Kullanici.StatusText;

            // Filling the fields above fired TextChanged, so the flag is cleared again.
            DataChanged = false;
        }

        #endregion

        #region Delegates

        public delegate void ProcessCompleteHandler(object sender, ProcessEventArgs e);
        public event ProcessCompleteHandler ProcessComplete;

        public class ProcessEventArgs : System.EventArgs
        {
            public bool Success;

            public ProcessEventArgs(bool Success)
            {
                this.Success = Success;
            }
        }

        #endregion

        // Events

        #region Form Events

        private void AltKullaniciForm_Load(object sender, EventArgs e)
        {
            txtAltKullaniciAdi.Focus();
        }


        #endregion

        #region Control Events

        private void btnAltKullaniciFormKaydet_Click(object sender, EventArgs e)
        {
            Kullanici Kullanici = Validation();

            if (Kullanici == null)
                return;

            // Add mode reloads the list from storage right before appending, so the new user goes
            // onto the current data.
            if (this.Kullanici == null)
            {
                LanratraXmlSerializable.Load<Kullanicilar>(ref Data.Kullanicilar);
                Data.Kullanicilar._Kullanicilar.Add(Kullanici);
            }
            else
            {
                this.Kullanici.Name = Kullanici.Name;
                this.Kullanici.Type = Kullanici.Type;
                this.Kullanici.StatusText = Kullanici.StatusText;

                // A blank password while editing keeps the stored encrypted password.
                if (txtAltKullaniciSifre.Text.Trim() != "")
                    this.Kullanici.EncryptedPassword = Kullanici.EncryptedPassword;
            }

            LanratraXmlSerializable.Save<Kullanicilar>(ref Data.Kullanicilar);

            // Success true tells the host a record was saved.
            ProcessComplete(sender, new ProcessEventArgs(true));
        }
        private void btnAltKullaniciFormIptal_Click(object sender, EventArgs e)
        {
            // Without edits the control closes at once. Otherwise it closes only if the user
            // confirms with Yes.
            if (!DataChanged)
            {
                ProcessComplete(sender, new ProcessEventArgs(false));
            }
            else
            {
                DialogResult Result = MessageBox.Show("Yapılan değişiklikleri iptal etmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (Result == DialogResult.Yes)
                {
                    ProcessComplete(sender, new ProcessEventArgs(false));
                }
            }
        }
        /// <summary>
        /// Enter in any field acts as a Save click. Marking the key handled stops it from being
        /// processed further.
        /// </summary>
        private void Enter_Key(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                btnAltKullaniciFormKaydet.PerformClick();
            }
        }
        private void TextChanged(object sender, EventArgs e)
        {
            DataChanged = true;
        }


        #endregion

        #region Private Methods

        /// <summary>
        /// Returns the validated new Kullanici, or null after writing the first failing check's
        /// message to the error label. The checks run in this order: duplicate name, password
        /// repeat, password length, required password, then the record's own Validate.
        /// </summary>
        Kullanici Validation()
        {
            lblAltKullaniciFormError.Text = "";

            // Duplicate-name check: a new user against the stored list, an edited one against the
            // other users of the list it belongs to.
            if (Kullanici == null)
            {
                LanratraXmlSerializable.Load<Kullanicilar>(ref Data.Kullanicilar);
                if (Data.Kullanicilar[txtAltKullaniciAdi.Text.Trim()] != null)
                {
                    lblAltKullaniciFormError.Text = "Bu kod ile başka bir kullanıcı mevcut!";
                    return null;
                }
            }
            else if (Data.Kullanicilar[txtAltKullaniciAdi.Text.Trim()] != null && Data.Kullanicilar[txtAltKullaniciAdi.Text.Trim()] != Kullanici)
            {
                lblAltKullaniciFormError.Text = "Bu kod ile başka bir kullanıcı mevcut!";
                return null;
            }

            // Only a password that is not blank after trimming is checked. A blank one is allowed
            // only in edit mode.
            if (txtAltKullaniciSifre.Text.Trim() != "")
            {
                if (txtAltKullaniciSifre.Text != txtAltKullaniciSifreTekrar.Text)
                {
                    lblAltKullaniciFormError.Text = "Şifre tekrarı yanlıştır.";
                    return null;
                }

                // Length is counted on the untrimmed text. "abcd" fails with 4 characters, while "
                // ab" passes with 5.
                if (Regex.IsMatch(txtAltKullaniciSifre.Text, "^.{5,25}$") == false)
                {
                    lblAltKullaniciFormError.Text = "Şifre en az 5 ve en fazla 25 karakterden oluşuyor olmalıdır.";
                    return null;
                }
            }
            else if (Kullanici == null)
            {
                lblAltKullaniciFormError.Text = "Şifre zorunludur.";
                return null;
            }

            Kullanici YeniKullanici = new Kullanici(txtAltKullaniciAdi.Text, cmbAltKullaniciYetki.Text, txtAltKullaniciSifre.Text);
            YeniKullanici.StatusText = cmbAltKullaniciDurum.Text;



            // Validate yields "OK" or an error message, which is shown as is.
            string Result = YeniKullanici.Validate();
            if (Result == "OK")
                return YeniKullanici;
            else
            {
                lblAltKullaniciFormError.Text = Result;
                return null;
            }
        }

        #endregion
    }
}
