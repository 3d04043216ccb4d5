/*
 * Lists the stored recipient accounts in an ObjectListView and lets the user add, edit, delete,
 * export them to Excel, or start a payment for one. Adding and editing hide this control and place
 * an AliciForm in the same parent while the grandparent's "MenuPanel" is disabled.
 * AliciForm_ProcessComplete undoes that swap and reloads the list when the form reports success.
 * Deletion writes the shared Data.MusteriHesaplar collection back through LanratraXmlSerializable
 * before the list is rebuilt.
 */
using System;
using System.Windows.Forms;
using BriteNor;

namespace CalveZa
{
    public partial class AliciBilgileri : UserControl
    {
        public AliciBilgileri()
        {
            InitializeComponent();
            InitializeListView();
        }

        AliciForm AliciForm;

        void InitializeListView()
        {
            // Reloads the shared collection from storage through the ref argument, so the list
            // always shows what was last saved rather than in-memory edits.
            LanratraXmlSerializable.Load<MusteriHesaplar>(ref Data.MusteriHesaplar);
            listAliciBilgileri.SetObjects(Data.MusteriHesaplar._MusteriHesaplar);
            listAliciBilgileri.DeselectAll();
            // Called with nulls to run the button-state logic by hand, since DeselectAll leaves
            // edit, delete and payment disabled.
            listAliciBilgileri_SelectedIndexChanged(null, null);
        }

        void btnAliciGiris_Click(object sender, EventArgs e)
        {
            Visible = false;
            AliciForm = new AliciForm();
            AliciForm.Dock = DockStyle.Fill;
            // The handler must be attached before the form is shown, or nothing would restore this
            // control, the menu or the form's removal.
            AliciForm.ProcessComplete += new AliciForm.ProcessCompleteHandler(AliciForm_ProcessComplete);
            // Relies on a control named "MenuPanel" on the grandparent; the lookup fails if that
            // name or nesting changes.
            Parent.Parent.Controls["MenuPanel"].Enabled = false;
            Parent.Controls.Add(AliciForm);
            AliciForm.Focus();
        }

        void btnAliciDuzeltme_Click(object sender, EventArgs e)
        {
            if (listAliciBilgileri.SelectedObject == null)
                return;

            Visible = false;
            var alici = listAliciBilgileri.SelectedObject as MusteriHesap;
            AliciForm = new AliciForm(alici);
            AliciForm.Dock = DockStyle.Fill;
            AliciForm.ProcessComplete += new AliciForm.ProcessCompleteHandler(AliciForm_ProcessComplete);
            Parent.Parent.Controls["MenuPanel"].Enabled = false;
            Parent.Controls.Add(AliciForm);
            AliciForm.Focus();
        }

        void btnAliciSilme_Click(object sender, EventArgs e)
        {
            // Delete is allowed for one selected row or for several.
            if (listAliciBilgileri.SelectedObject == null && listAliciBilgileri.SelectedObjects.Count == 0)
                return;

            // More than one selected row switches both the prompt wording and the removal loop to
            // the multi-row path.
            var multiselect = listAliciBilgileri.SelectedObjects != null && listAliciBilgileri.SelectedObjects.Count > 1;
            var dr = MessageBox.Show(string.Format("Alıcı Bilgisi {0} silmek istediğinizden emin misiniz?", multiselect ? "kayıtlarını" : "kaydını"), "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr == DialogResult.Yes)
            {
                if (multiselect)
                    foreach (var item in listAliciBilgileri.SelectedObjects)
                        Data.MusteriHesaplar._MusteriHesaplar.Remove(item as MusteriHesap);
                else
                    Data.MusteriHesaplar._MusteriHesaplar.Remove(listAliciBilgileri.SelectedObject as MusteriHesap);

                // The removal is only kept once saved; the reload that follows reads back the
                // saved file.
                LanratraXmlSerializable.Save<MusteriHesaplar>(ref Data.MusteriHesaplar);
                InitializeListView();
            }
        }

        void btnAliciExcelAktar_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel (*.xls)|*.xls";
            sfd.FileName = "MusteriBilgileriListesi.xls";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                var res = Excel.Export(listAliciBilgileri.Objects as System.Collections.Generic.List<MusteriHesap>, sfd.FileName);
                // Excel.Export returns "OK" on success; any other string is treated as an error
                // message and shown as is.
                if (res == "OK")
                    MessageBox.Show("Müşteri listenizdeki kayıtlar Excel dosyasına aktarılmıştır.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show(res, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        void btnAliciYeniOdeme_Click(object sender, EventArgs e)
        {
            if (listAliciBilgileri.SelectedObject == null)
                return;

            // Walks a fixed path of control names to reach the payment button in the menu.
            var btnIslemBilgileri = Parent.Parent.Controls["MenuPanel"].Controls["groupEFTHavaleIslemleri"].Controls["btnIslemBilgileri"] as Button;
            // The selected account travels in the button's Tag, so that button's click handler
            // receives it.
            btnIslemBilgileri.Tag = listAliciBilgileri.SelectedObject;
            btnIslemBilgileri.PerformClick();
        }

        void listAliciBilgileri_SelectedIndexChanged(object sender, EventArgs e)
        {
            var isSelected = listAliciBilgileri.SelectedObject != null;
            var multiselect = listAliciBilgileri.SelectedObjects != null && listAliciBilgileri.SelectedObjects.Count > 1;
            btnAliciDuzenleme.Enabled = isSelected;
            // Edit and payment need SelectedObject, while delete also accepts a multi-row
            // selection.
            btnAliciSilme.Enabled = isSelected || multiselect;
            btnAliciYeniOdeme.Enabled = isSelected;
        }

        void listAliciBilgileri_DoubleClick(object sender, EventArgs e)
        {
            // Reuses the edit handler, which returns early when nothing is selected.
            btnAliciDuzenleme.PerformClick();
        }

        void AliciForm_ProcessComplete(object sender, AliciForm.ProcessEventArgs e)
        {
            Visible = true;
            Parent.Parent.Controls["MenuPanel"].Enabled = true;
            Parent.Controls.Remove(AliciForm);
            // The form is removed and disposed each time, and a new one is created on the next add
            // or edit.
            AliciForm.Dispose();
            if (e.Success)
                InitializeListView();
            else
            {
                // On cancel or failure the list is not reloaded; only the selection and button
                // states are reset.
                listAliciBilgileri.DeselectAll();
                listAliciBilgileri_SelectedIndexChanged(null, null);
            }
        }

        void listAliciBilgileri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnAliciDuzenleme.PerformClick();
        }


    }
}
