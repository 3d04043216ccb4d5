/*
 * A user control shows the shared account collection in a list and lets the user prioritize one
 * account. On construction it loads Data.Hesaplar from XML storage and binds its _Hesaplar list. A
 * double click, or Enter (which reuses the same handler), prioritizes the selected account, saves
 * the collection and rebinds the list to show the change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CalveZa
{
    using BrightIdeasSoftware;
    using BriteNor;

    public class FirmaBilgileri : UserControl
    {
        private GroupBox groupBox2;
        private ImageList imagelistDurum;
        private System.ComponentModel.IContainer components = null;
        private ObjectListView listFirmaHesaplari;
        private OLVColumn colFirmaHesapAdi;
        private OLVColumn colFirmaHesapNo;
        private OLVColumn colFirmaSubeKodu;
        private OLVColumn colSubeAdi;
        private OLVColumn colFirmaDurum;
        private Label label1;

        public FirmaBilgileri()
        {
            this.InitializeComponent();
            this.InitializeListView();
        }

        private void InitializeListView()
        {
            colFirmaDurum.ImageGetter = new ImageGetterDelegate(DurumImageGetter);
            // The ref argument lets Load replace the shared Data.Hesaplar instance, so binding
            // reads it only after loading.
            LanratraXmlSerializable.Load<Hesaplar>(ref Data.Hesaplar);
            this.listFirmaHesaplari.SetObjects(Data.Hesaplar._Hesaplar);
            this.listFirmaHesaplari.DeselectAll();
        }

        private Object DurumImageGetter(Object row)
        {
            Hesap hesap = row as Hesap;

            // The returned number is an index into imagelistDurum: 1 for an active account, 0
            // otherwise.
            if (hesap._Aktif) return 1; else return 0;
        }

        private void listFirmaHesaplari_DoubleClick(object sender, EventArgs e)
        {
            // With no selection, nothing is prioritized or saved.
            if (this.listFirmaHesaplari.SelectedObject == null) return;

            Hesap hesap = this.listFirmaHesaplari.SelectedObject as Hesap;
            Data.Hesaplar.Prioritize(hesap);
            LanratraXmlSerializable.Save<Hesaplar>(ref Data.Hesaplar);

            // Update display
            this.listFirmaHesaplari.SetObjects(Data.Hesaplar._Hesaplar);
        }

        private void listFirmaHesaplari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The handler never reads its arguments, so null EventArgs is accepted.
                this.listFirmaHesaplari_DoubleClick(sender, null);
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmaBilgileri));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.listFirmaHesaplari = new BrightIdeasSoftware.ObjectListView();
            this.colFirmaHesapAdi = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colFirmaHesapNo = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colFirmaSubeKodu = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colSubeAdi = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colFirmaDurum = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.imagelistDurum = new System.Windows.Forms.ImageList(this.components);
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listFirmaHesaplari)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.listFirmaHesaplari);
            this.groupBox2.ForeColor = System.Drawing.Color.DimGray;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(633, 555);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Firma Bilgileri";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(621, 54);
            this.label1.TabIndex = 2;
            this.label1.Text = "Firma hesaplarınızdan birini Öncelikli hale getirmek için üzerine çift tıklayınız" +
                ".";
            // 
            // listFirmaHesaplari
            // 
            this.listFirmaHesaplari.AllColumns.Add(this.colFirmaHesapAdi);
            this.listFirmaHesaplari.AllColumns.Add(this.colFirmaHesapNo);
            this.listFirmaHesaplari.AllColumns.Add(this.colFirmaSubeKodu);
            this.listFirmaHesaplari.AllColumns.Add(this.colSubeAdi);
            this.listFirmaHesaplari.AllColumns.Add(this.colFirmaDurum);
            this.listFirmaHesaplari.AllowColumnReorder = true;
            this.listFirmaHesaplari.AllowDrop = true;
            this.listFirmaHesaplari.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listFirmaHesaplari.BackColor = System.Drawing.SystemColors.Window;
            this.listFirmaHesaplari.CheckedAspectName = "IsActive";
            this.listFirmaHesaplari.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colFirmaHesapAdi,
            this.colFirmaHesapNo,
            this.colFirmaSubeKodu,
            this.colSubeAdi,
            this.colFirmaDurum});
            this.listFirmaHesaplari.EmptyListMsg = "";
            this.listFirmaHesaplari.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.listFirmaHesaplari.FullRowSelect = true;


            this.listFirmaHesaplari.GroupWithItemCountFormat = "";
            this.listFirmaHesaplari.GroupWithItemCountSingularFormat = "";
            this.listFirmaHesaplari.HideSelection = false;
            this.listFirmaHesaplari.Location = new System.Drawing.Point(3, 73);
            this.listFirmaHesaplari.MultiSelect = false;
            this.listFirmaHesaplari.Name = "listFirmaHesaplari";
            this.listFirmaHesaplari.OverlayText.Alignment = System.Drawing.ContentAlignment.TopRight;
            this.listFirmaHesaplari.OverlayText.BorderColor = System.Drawing.Color.DarkRed;
            this.listFirmaHesaplari.OverlayText.BorderWidth = 4F;
            this.listFirmaHesaplari.OverlayText.InsetX = 10;
            this.listFirmaHesaplari.OverlayText.InsetY = 35;
            this.listFirmaHesaplari.OverlayText.Rotation = 20;
            this.listFirmaHesaplari.OverlayText.Text = "";
            this.listFirmaHesaplari.OverlayText.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.listFirmaHesaplari.OwnerDraw = true;
            this.listFirmaHesaplari.ShowGroups = false;
            this.listFirmaHesaplari.ShowImagesOnSubItems = true;
            this.listFirmaHesaplari.ShowItemToolTips = true;
            this.listFirmaHesaplari.Size = new System.Drawing.Size(627, 479);
            this.listFirmaHesaplari.SmallImageList = this.imagelistDurum;
            this.listFirmaHesaplari.TabIndex = 1;
            this.listFirmaHesaplari.UseCompatibleStateImageBehavior = false;
            this.listFirmaHesaplari.UseSubItemCheckBoxes = true;
            this.listFirmaHesaplari.View = System.Windows.Forms.View.Details;
            this.listFirmaHesaplari.DoubleClick += new System.EventHandler(this.listFirmaHesaplari_DoubleClick);
            this.listFirmaHesaplari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listFirmaHesaplari_KeyDown);
            // 
            // colFirmaHesapAdi
            // 
            this.colFirmaHesapAdi.AspectName = "HesapAdi";
            this.colFirmaHesapAdi.Text = "Hesap Adı";
            this.colFirmaHesapAdi.Width = 180;
            // 
            // colFirmaHesapNo
            // 
            this.colFirmaHesapNo.AspectName = "HesapKodu";
            this.colFirmaHesapNo.Text = "Hesap No";
            this.colFirmaHesapNo.Width = 150;
            // 
            // colFirmaSubeKodu
            // 
            this.colFirmaSubeKodu.AspectName = "SubeKodu";
            this.colFirmaSubeKodu.Text = "Şube Kodu";
            this.colFirmaSubeKodu.Width = 80;
            // 
            // colSubeAdi
            // 
            this.colSubeAdi.AspectName = "SubeAdi";
            this.colSubeAdi.Text = "Şube Adı";
            this.colSubeAdi.Width = 120;
            // 
            // colFirmaDurum
            // 
            this.colFirmaDurum.AspectName = "AktifText";
            this.colFirmaDurum.Text = "Durum";
            this.colFirmaDurum.ToolTipText = "";
            this.colFirmaDurum.UseInitialLetterForGroup = true;
            this.colFirmaDurum.Width = 80;
            // 
            // imagelistDurum
            // 
            this.imagelistDurum.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagelistDurum.ImageStream")));
            this.imagelistDurum.TransparentColor = System.Drawing.Color.Empty;
            this.imagelistDurum.Images.SetKeyName(0, "14.png");
            this.imagelistDurum.Images.SetKeyName(1, "11.png");
            // 
            // FirmaBilgileri
            // 
            this.Controls.Add(this.groupBox2);
            this.DoubleBuffered = true;
            this.Name = "FirmaBilgileri";
            this.Size = new System.Drawing.Size(633, 555);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listFirmaHesaplari)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
