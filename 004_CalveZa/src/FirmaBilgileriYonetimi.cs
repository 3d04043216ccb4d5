/*
 * Lists the stored Hesap records in an ObjectListView and lets the user add, edit or delete them.
 * The list is always bound to the shared Data.Hesaplar, which is reloaded from storage before each
 * binding. Add and edit hide this control, disable the grandparent's MenuPanel and dock a
 * FirmaBilgileriForm in the same parent. ProcessComplete undoes those steps and reloads the list
 * on success. Delete removes the selected items, saves, then reloads. Button states follow the
 * selection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BriteNor;

namespace CalveZa
{
  public partial class FirmaBilgileriYonetimi : UserControl
  {
    /// <summary>
    /// Holds the form currently shown in place of this control; it is replaced on each add or edit
    /// and disposed in ProcessComplete.
    /// </summary>
    FirmaBilgileriForm FirmaBilgileriForm;

    public FirmaBilgileriYonetimi()
    {
      InitializeComponent();
      InitializeListView();
    }

    #region database fonksiyonları
    private void InitializeListView()
    {
      LanratraXmlSerializable.Load<Hesaplar>(ref Data.Hesaplar);
      listHesap.SetObjects(Data.Hesaplar._Hesaplar);
      listHesap.DeselectAll();
      // Called with nulls to sync the buttons with the cleared selection; the handler ignores its
      // arguments.
      listHesap_SelectedIndexChanged(null, null);
    }
    #endregion database fonksiyonlari

    #region events
    private void btnHesapGiris_Click(object sender, EventArgs e)
    {
      this.Visible = false;
      FirmaBilgileriForm = new FirmaBilgileriForm();
      FirmaBilgileriForm.Dock = DockStyle.Fill;
      FirmaBilgileriForm.ProcessComplete += new FirmaBilgileriForm.ProcessCompleteHandler(FirmaBilgileriForm_ProcessComplete);
      // Requires a control named MenuPanel in the grandparent; it stays disabled until
      // ProcessComplete re-enables it.
      this.Parent.Parent.Controls["MenuPanel"].Enabled = false;
      this.Parent.Controls.Add(FirmaBilgileriForm);
      FirmaBilgileriForm.Focus();
    }
    private void btnHesapDuzenle_Click(object sender, EventArgs e)
    {
      if (listHesap.SelectedObject == null) return;
      this.Visible = false;
      Hesap oListSelectedHesap = listHesap.SelectedObject as Hesap;
      FirmaBilgileriForm = new FirmaBilgileriForm(oListSelectedHesap);
      FirmaBilgileriForm.Dock = DockStyle.Fill;
      FirmaBilgileriForm.ProcessComplete += new FirmaBilgileriForm.ProcessCompleteHandler(FirmaBilgileriForm_ProcessComplete);
      this.Parent.Parent.Controls["MenuPanel"].Enabled = false;
      this.Parent.Controls.Add(FirmaBilgileriForm);
      FirmaBilgileriForm.Focus();
    }
    /// <summary>
    /// Reverses the click handlers' steps: show this control, re-enable the menu, then remove and
    /// dispose the docked form.
    /// </summary>
    private void FirmaBilgileriForm_ProcessComplete(object sender, FirmaBilgileriForm.ProcessEventArgs e)
    {
      this.Visible = true;
      this.Parent.Parent.Controls["MenuPanel"].Enabled = true;
      this.Parent.Controls.Remove(FirmaBilgileriForm);
      FirmaBilgileriForm.Dispose();
      if (e.Success)
        InitializeListView();
      else
      {
        listHesap.DeselectAll();
        listHesap_SelectedIndexChanged(null, null);
      }
    }
    private void btnHesapSil_Click(object sender, EventArgs e)
    {
      if (listHesap.SelectedObject == null && listHesap.SelectedObjects.Count == 0) return;
      // The designer sets MultiSelect to false, so the multiple path only runs if that setting
      // changes.
      bool oIsMultiple = (listHesap.SelectedObjects != null && listHesap.SelectedObjects.Count > 1);
      if (DialogResult.Yes == MessageBox.Show(string.Format("Alt {0} silmek istediğinizden emin misiniz?", oIsMultiple ? "hesapları" : "hesabı"), "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
      {
        if (oIsMultiple)
        {
          foreach (var item in listHesap.SelectedObjects)
            Data.Hesaplar._Hesaplar.Remove(item as Hesap);
        }
        else
          Data.Hesaplar._Hesaplar.Remove(listHesap.SelectedObject as Hesap);

        // Saving must come before the reload, because InitializeListView loads from storage and
        // would otherwise bring the removed items back.
        LanratraXmlSerializable.Save<Hesaplar>(ref Data.Hesaplar);
        InitializeListView();
      }
    }
    private void listHesap_SelectedIndexChanged(object sender, EventArgs e)
    {
      bool oSelected = listHesap.SelectedObject != null;
      bool oMultipleSelected =
        listHesap.SelectedObjects != null && listHesap.SelectedObjects.Count > 1;

      btnHesapDuzenle.Enabled = oSelected;
      // Edit needs a single selected object, while delete is also allowed when several are
      // selected.
      btnHesapSil.Enabled = oSelected | oMultipleSelected;
    }
    private void listHesap_DoubleClick(object sender, EventArgs e)
    {
      // Routes through the button so the same null-selection guard applies.
      btnHesapDuzenle.PerformClick();
    }
    private void listHesap_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
        btnHesapDuzenle.PerformClick();
    }
    #endregion events
  }
}
