/*
 * Lets the user create a new account record or edit an existing one, and stores it in the shared
 * Data.Hesaplar list through LanratraXmlSerializable. The parameterless constructor starts an
 * empty form. The Hesap constructor fills the fields and looks up the branch in Data.Subeler. Save
 * runs Validation, which returns either a new Hesap or null after writing a message to the error
 * label. It then replaces the old record, saves, and raises ProcessComplete with true, while
 * cancel raises it with false. The branch is chosen in a CommonLOV that takes this control's place
 * in its parent until a choice is made.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriteNor;

namespace CalveZa
{
    public class FirmaBilgileriForm : UserControl
    {
        /// <summary>
        /// Carries the outcome to ProcessComplete subscribers: true after a stored save, false
        /// after cancel.
        /// </summary>
        public class ProcessEventArgs : System.EventArgs
        {
            public bool Success;

            public ProcessEventArgs(bool Success)
            {
                this.Success = Success;
            }
        }
        public delegate void ProcessCompleteHandler(object sender, ProcessEventArgs e);
        /// <summary>
        /// The host listens here to learn that the form is finished and whether anything was saved.
        /// </summary>
        public event ProcessCompleteHandler ProcessComplete;
        /// <summary>
        /// Bank code that limits both the single-branch lookup and the branch list to one bank.
        /// </summary>
        private string BankaKodu = PritanexSettings.BANK_CODE;
        /// <summary>
        /// Set by TextChanged, which is wired only to the account name, type and number controls.
        /// Cancel asks for confirmation only while this is true.
        /// </summary>
        private bool DataChanged = false;

        /// <summary>
        /// Null in create mode. In edit mode it holds the record being edited: its Id exempts it
        /// from the duplicate checks, and its old code locates it for removal.
        /// </summary>
        private Hesap Hesap;
        /// <summary>
        /// Branch picker from the last click. It stays alive until the next click disposes it.
        /// </summary>
        private CommonLOV SubeLOV;
        /// <summary>
        /// Selected branch. Validation refuses to save while it is null.
        /// </summary>
        private Sube Sube;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupHesap;
        private System.Windows.Forms.Button btnHesapBilgileriFormIptal;
        private System.Windows.Forms.Button btnHesapBilgileriFormKaydet;
        private System.Windows.Forms.TableLayoutPanel tableFirmaBilgisi;
        private System.Windows.Forms.Label labelHesapTipi;
        private System.Windows.Forms.Label labelHesapDurum;
        private System.Windows.Forms.Label labelSubeKodu;
        private System.Windows.Forms.Label labelHesapKodu;
        private System.Windows.Forms.Label labelHesapAdi;
        private System.Windows.Forms.Label lblFirmaBilgileriFormError;
        private System.Windows.Forms.TextBox txtHesapAdi;
        private System.Windows.Forms.TextBox txtHesapKodu;
        private System.Windows.Forms.ComboBox cmbHesapTipi;
        private System.Windows.Forms.ComboBox cmbHesapDurum;
        private System.Windows.Forms.TextBox txtSubeAdi;
        private System.Windows.Forms.Button btnHesapSube;
        private System.Windows.Forms.Label labelMusteriKodu;
        private System.Windows.Forms.TextBox txtMusteriKodu;
        private System.Windows.Forms.TextBox txtFirmaAdi;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Create mode preselects the first account type and "Hayir". SelectedIndex 0 needs the
        /// currency list to hold at least one entry.
        /// </summary>
        public FirmaBilgileriForm()
        {
            InitializeComponent();
            FirmaBilgileriFormInit();
            cmbHesapTipi.SelectedIndex = 0;
            cmbHesapDurum.SelectedIndex = 0;
        }

        /// <summary>
        /// Edit mode. Aktif "1" shows as "Evet" and any other value as "Hayir". The branch text
        /// taken from the record is then replaced by the looked-up branch, shown as code - name.
        /// </summary>
        public FirmaBilgileriForm(Hesap Hesap)
        {
            this.Hesap = Hesap;

            InitializeComponent();
            FirmaBilgileriFormInit();
            groupHesap.Text = "Hesap Düzeltme";

            txtHesapAdi.Text = Hesap.HesapAdi;
            txtFirmaAdi.Text = Hesap.FirmaAdi;
            txtMusteriKodu.Text = Hesap.MusteriKodu;
            txtHesapKodu.Text = Hesap.HesapKodu;
            txtSubeAdi.Text = Hesap.SubeAdi;

            LanratraXmlSerializable.Load(ref Data.Subeler);
            Sube = Data.Subeler.BankaSube(BankaKodu, Hesap.SubeKodu);
            txtSubeAdi.Text = String.Format("{0} - {1}", Sube.SubeKod, Sube.SubeAd);
            cmbHesapTipi.Text = Hesap.HesapTipi;
            cmbHesapDurum.Text = Hesap.Aktif == "1" ? "Evet" : "Hayir";
            // Filling the boxes raised TextChanged; nothing is changed yet.
            DataChanged = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Seven 35-pixel rows in three columns. Text and combo boxes span columns 1 and 2, except
        /// in the branch row, where the picker button sits in column 1 and the read-only branch
        /// text in column 2.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupHesap = new System.Windows.Forms.GroupBox();
            this.lblFirmaBilgileriFormError = new System.Windows.Forms.Label();
            this.btnHesapBilgileriFormIptal = new System.Windows.Forms.Button();
            this.btnHesapBilgileriFormKaydet = new System.Windows.Forms.Button();
            this.tableFirmaBilgisi = new System.Windows.Forms.TableLayoutPanel();
            this.txtFirmaAdi = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelHesapAdi = new System.Windows.Forms.Label();
            this.txtHesapAdi = new System.Windows.Forms.TextBox();
            this.labelHesapTipi = new System.Windows.Forms.Label();
            this.cmbHesapTipi = new System.Windows.Forms.ComboBox();
            this.labelHesapDurum = new System.Windows.Forms.Label();
            this.cmbHesapDurum = new System.Windows.Forms.ComboBox();
            this.labelMusteriKodu = new System.Windows.Forms.Label();
            this.txtMusteriKodu = new System.Windows.Forms.TextBox();
            this.labelSubeKodu = new System.Windows.Forms.Label();
            this.btnHesapSube = new System.Windows.Forms.Button();
            this.txtSubeAdi = new System.Windows.Forms.TextBox();
            this.labelHesapKodu = new System.Windows.Forms.Label();
            this.txtHesapKodu = new System.Windows.Forms.TextBox();
            this.groupHesap.SuspendLayout();
            this.tableFirmaBilgisi.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupHesap
            // 
            this.groupHesap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupHesap.BackColor = System.Drawing.Color.Transparent;
            this.groupHesap.Controls.Add(this.lblFirmaBilgileriFormError);
            this.groupHesap.Controls.Add(this.btnHesapBilgileriFormIptal);
            this.groupHesap.Controls.Add(this.btnHesapBilgileriFormKaydet);
            this.groupHesap.Controls.Add(this.tableFirmaBilgisi);
            this.groupHesap.ForeColor = System.Drawing.Color.DimGray;
            this.groupHesap.Location = new System.Drawing.Point(0, 0);
            this.groupHesap.Margin = new System.Windows.Forms.Padding(0);
            this.groupHesap.Name = "groupHesap";
            this.groupHesap.Size = new System.Drawing.Size(561, 327);
            this.groupHesap.TabIndex = 6;
            this.groupHesap.TabStop = false;
            this.groupHesap.Text = "Yeni Hesap";
            // 
            // lblFirmaBilgileriFormError
            // 
            this.lblFirmaBilgileriFormError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFirmaBilgileriFormError.ForeColor = System.Drawing.Color.Red;
            this.lblFirmaBilgileriFormError.Location = new System.Drawing.Point(9, 277);
            this.lblFirmaBilgileriFormError.Name = "lblFirmaBilgileriFormError";
            this.lblFirmaBilgileriFormError.Size = new System.Drawing.Size(380, 32);
            this.lblFirmaBilgileriFormError.TabIndex = 7;
            // 
            // btnHesapBilgileriFormIptal
            // 
            this.btnHesapBilgileriFormIptal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHesapBilgileriFormIptal.BackColor = System.Drawing.Color.Transparent;
            this.btnHesapBilgileriFormIptal.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnHesapBilgileriFormIptal.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(100, 172, 213, 232);
            this.btnHesapBilgileriFormIptal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(51, 172, 213, 232);
            this.btnHesapBilgileriFormIptal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHesapBilgileriFormIptal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnHesapBilgileriFormIptal.ForeColor = System.Drawing.Color.Black;
            this.btnHesapBilgileriFormIptal.Image = CalveZa.Properties.Resources._01;
            this.btnHesapBilgileriFormIptal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHesapBilgileriFormIptal.Location = new System.Drawing.Point(488, 277);
            this.btnHesapBilgileriFormIptal.Name = "btnHesapBilgileriFormIptal";
            this.btnHesapBilgileriFormIptal.Size = new System.Drawing.Size(67, 32);
            this.btnHesapBilgileriFormIptal.TabIndex = 8;
            this.btnHesapBilgileriFormIptal.Text = "İ&ptal";
            this.btnHesapBilgileriFormIptal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHesapBilgileriFormIptal.UseVisualStyleBackColor = false;
            this.btnHesapBilgileriFormIptal.Click += new System.EventHandler(this.btnHesapBilgileriFormIptal_Click);
            // 
            // btnHesapBilgileriFormKaydet
            // 
            this.btnHesapBilgileriFormKaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHesapBilgileriFormKaydet.BackColor = System.Drawing.Color.Transparent;
            this.btnHesapBilgileriFormKaydet.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnHesapBilgileriFormKaydet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(100, 172, 213, 232);
            this.btnHesapBilgileriFormKaydet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(51, 172, 213, 232);
            this.btnHesapBilgileriFormKaydet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHesapBilgileriFormKaydet.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnHesapBilgileriFormKaydet.ForeColor = System.Drawing.Color.Black;
            this.btnHesapBilgileriFormKaydet.Image = CalveZa.Properties.Resources._021;
            this.btnHesapBilgileriFormKaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHesapBilgileriFormKaydet.Location = new System.Drawing.Point(392, 277);
            this.btnHesapBilgileriFormKaydet.Name = "btnHesapBilgileriFormKaydet";
            this.btnHesapBilgileriFormKaydet.Size = new System.Drawing.Size(90, 32);
            this.btnHesapBilgileriFormKaydet.TabIndex = 7;
            this.btnHesapBilgileriFormKaydet.Text = "&Kaydet";
            this.btnHesapBilgileriFormKaydet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHesapBilgileriFormKaydet.UseVisualStyleBackColor = false;
            this.btnHesapBilgileriFormKaydet.Click += new System.EventHandler(this.btnHesapBilgileriFormKaydet_Click);
            // 
            // tableFirmaBilgisi
            // 
            this.tableFirmaBilgisi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableFirmaBilgisi.ColumnCount = 3;
            this.tableFirmaBilgisi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableFirmaBilgisi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableFirmaBilgisi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableFirmaBilgisi.Controls.Add(this.txtFirmaAdi, 1, 3);
            this.tableFirmaBilgisi.Controls.Add(this.label1, 0, 3);
            this.tableFirmaBilgisi.Controls.Add(this.labelHesapAdi, 0, 0);
            this.tableFirmaBilgisi.Controls.Add(this.txtHesapAdi, 1, 0);
            this.tableFirmaBilgisi.Controls.Add(this.labelHesapTipi, 0, 1);
            this.tableFirmaBilgisi.Controls.Add(this.cmbHesapTipi, 1, 1);
            this.tableFirmaBilgisi.Controls.Add(this.labelHesapDurum, 0, 2);
            this.tableFirmaBilgisi.Controls.Add(this.cmbHesapDurum, 1, 2);
            this.tableFirmaBilgisi.Controls.Add(this.labelMusteriKodu, 0, 4);
            this.tableFirmaBilgisi.Controls.Add(this.txtMusteriKodu, 1, 4);
            this.tableFirmaBilgisi.Controls.Add(this.labelSubeKodu, 0, 5);
            this.tableFirmaBilgisi.Controls.Add(this.btnHesapSube, 1, 5);
            this.tableFirmaBilgisi.Controls.Add(this.txtSubeAdi, 2, 5);
            this.tableFirmaBilgisi.Controls.Add(this.labelHesapKodu, 0, 6);
            this.tableFirmaBilgisi.Controls.Add(this.txtHesapKodu, 1, 6);
            this.tableFirmaBilgisi.ForeColor = System.Drawing.Color.Black;
            this.tableFirmaBilgisi.Location = new System.Drawing.Point(6, 19);
            this.tableFirmaBilgisi.Name = "tableFirmaBilgisi";
            this.tableFirmaBilgisi.RowCount = 7;
            this.tableFirmaBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableFirmaBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableFirmaBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableFirmaBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableFirmaBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableFirmaBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableFirmaBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableFirmaBilgisi.Size = new System.Drawing.Size(549, 241);
            this.tableFirmaBilgisi.TabIndex = 0;
            // 
            // txtFirmaAdi
            // 
            this.txtFirmaAdi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableFirmaBilgisi.SetColumnSpan(this.txtFirmaAdi, 2);
            this.txtFirmaAdi.Location = new System.Drawing.Point(183, 108);
            this.txtFirmaAdi.MaxLength = 10;
            this.txtFirmaAdi.Name = "txtFirmaAdi";
            this.txtFirmaAdi.Size = new System.Drawing.Size(363, 20);
            this.txtFirmaAdi.TabIndex = 46;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(3, 105);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(174, 35);
            this.label1.TabIndex = 45;
            this.label1.Text = "Firma Kisa Adi";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelHesapAdi
            // 
            this.labelHesapAdi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHesapAdi.Location = new System.Drawing.Point(3, 0);
            this.labelHesapAdi.Name = "labelHesapAdi";
            this.labelHesapAdi.Size = new System.Drawing.Size(174, 35);
            this.labelHesapAdi.TabIndex = 23;
            this.labelHesapAdi.Text = "Hesap Adı";
            this.labelHesapAdi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHesapAdi
            // 
            this.txtHesapAdi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableFirmaBilgisi.SetColumnSpan(this.txtHesapAdi, 2);
            this.txtHesapAdi.Location = new System.Drawing.Point(183, 3);
            this.txtHesapAdi.MaxLength = 50;
            this.txtHesapAdi.Name = "txtHesapAdi";
            this.txtHesapAdi.Size = new System.Drawing.Size(363, 20);
            this.txtHesapAdi.TabIndex = 1;
            this.txtHesapAdi.TextChanged += new System.EventHandler(this.TextChanged);
            this.txtHesapAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_Key);
            // 
            // labelHesapTipi
            // 
            this.labelHesapTipi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHesapTipi.Location = new System.Drawing.Point(3, 35);
            this.labelHesapTipi.Name = "labelHesapTipi";
            this.labelHesapTipi.Size = new System.Drawing.Size(174, 35);
            this.labelHesapTipi.TabIndex = 30;
            this.labelHesapTipi.Text = "Tipi";
            this.labelHesapTipi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbHesapTipi
            // 
            this.cmbHesapTipi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbHesapTipi.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbHesapTipi.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tableFirmaBilgisi.SetColumnSpan(this.cmbHesapTipi, 2);
            this.cmbHesapTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHesapTipi.FormattingEnabled = true;
            this.cmbHesapTipi.Items.AddRange(new object[] {
            "TRY"});
            this.cmbHesapTipi.Location = new System.Drawing.Point(183, 38);
            this.cmbHesapTipi.Name = "cmbHesapTipi";
            this.cmbHesapTipi.Size = new System.Drawing.Size(363, 21);
            this.cmbHesapTipi.TabIndex = 5;
            this.cmbHesapTipi.TextChanged += new System.EventHandler(this.TextChanged);
            this.cmbHesapTipi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_Key);
            // 
            // labelHesapDurum
            // 
            this.labelHesapDurum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHesapDurum.Location = new System.Drawing.Point(3, 70);
            this.labelHesapDurum.Name = "labelHesapDurum";
            this.labelHesapDurum.Size = new System.Drawing.Size(174, 35);
            this.labelHesapDurum.TabIndex = 36;
            this.labelHesapDurum.Text = "Oncelikli";
            this.labelHesapDurum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbHesapDurum
            // 
            this.cmbHesapDurum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbHesapDurum.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbHesapDurum.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tableFirmaBilgisi.SetColumnSpan(this.cmbHesapDurum, 2);
            this.cmbHesapDurum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHesapDurum.FormattingEnabled = true;
            this.cmbHesapDurum.Items.AddRange(new object[] {
            "Hayir",
            "Evet"});
            this.cmbHesapDurum.Location = new System.Drawing.Point(183, 73);
            this.cmbHesapDurum.Name = "cmbHesapDurum";
            this.cmbHesapDurum.Size = new System.Drawing.Size(363, 21);
            this.cmbHesapDurum.TabIndex = 6;
            // 
            // labelMusteriKodu
            // 
            this.labelMusteriKodu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMusteriKodu.Location = new System.Drawing.Point(3, 140);
            this.labelMusteriKodu.Name = "labelMusteriKodu";
            this.labelMusteriKodu.Size = new System.Drawing.Size(174, 35);
            this.labelMusteriKodu.TabIndex = 42;
            this.labelMusteriKodu.Text = "Musteri Kodu";
            this.labelMusteriKodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMusteriKodu
            // 
            this.txtMusteriKodu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableFirmaBilgisi.SetColumnSpan(this.txtMusteriKodu, 2);
            this.txtMusteriKodu.Location = new System.Drawing.Point(183, 143);
            this.txtMusteriKodu.MaxLength = 25;
            this.txtMusteriKodu.Name = "txtMusteriKodu";
            this.txtMusteriKodu.Size = new System.Drawing.Size(363, 20);
            this.txtMusteriKodu.TabIndex = 44;
            // 
            // labelSubeKodu
            // 
            this.labelSubeKodu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSubeKodu.Location = new System.Drawing.Point(3, 175);
            this.labelSubeKodu.Name = "labelSubeKodu";
            this.labelSubeKodu.Size = new System.Drawing.Size(174, 35);
            this.labelSubeKodu.TabIndex = 29;
            this.labelSubeKodu.Text = "Şube Kodu";
            this.labelSubeKodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnHesapSube
            // 
            this.btnHesapSube.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnHesapSube.BackColor = System.Drawing.Color.Transparent;
            this.btnHesapSube.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnHesapSube.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(100, 172, 213, 232);
            this.btnHesapSube.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(51, 172, 213, 232);
            this.btnHesapSube.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHesapSube.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnHesapSube.ForeColor = System.Drawing.Color.Black;
            this.btnHesapSube.Image = CalveZa.Properties.Resources._45;
            this.btnHesapSube.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHesapSube.Location = new System.Drawing.Point(184, 178);
            this.btnHesapSube.Name = "btnHesapSube";
            this.btnHesapSube.Size = new System.Drawing.Size(28, 28);
            this.btnHesapSube.TabIndex = 41;
            this.btnHesapSube.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHesapSube.UseVisualStyleBackColor = false;
            this.btnHesapSube.Click += new System.EventHandler(this.btnHesapSube_Click);
            // 
            // txtSubeAdi
            // 
            this.txtSubeAdi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubeAdi.Location = new System.Drawing.Point(218, 178);
            this.txtSubeAdi.MaxLength = 25;
            this.txtSubeAdi.Name = "txtSubeAdi";
            this.txtSubeAdi.ReadOnly = true;
            this.txtSubeAdi.Size = new System.Drawing.Size(328, 20);
            this.txtSubeAdi.TabIndex = 40;
            // 
            // labelHesapKodu
            // 
            this.labelHesapKodu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHesapKodu.Location = new System.Drawing.Point(3, 210);
            this.labelHesapKodu.Name = "labelHesapKodu";
            this.labelHesapKodu.Size = new System.Drawing.Size(174, 35);
            this.labelHesapKodu.TabIndex = 28;
            this.labelHesapKodu.Text = "Hesap Numarası";
            this.labelHesapKodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHesapKodu
            // 
            this.txtHesapKodu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableFirmaBilgisi.SetColumnSpan(this.txtHesapKodu, 2);
            this.txtHesapKodu.Location = new System.Drawing.Point(183, 213);
            this.txtHesapKodu.MaxLength = 9;
            this.txtHesapKodu.Name = "txtHesapKodu";
            this.txtHesapKodu.Size = new System.Drawing.Size(363, 20);
            this.txtHesapKodu.TabIndex = 2;
            this.txtHesapKodu.TextChanged += new System.EventHandler(this.TextChanged);
            this.txtHesapKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_Key);
            // 
            // FirmaBilgileriForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupHesap);
            this.Name = "FirmaBilgileriForm";
            this.Size = new System.Drawing.Size(561, 406);
            this.groupHesap.ResumeLayout(false);
            this.tableFirmaBilgisi.ResumeLayout(false);
            this.tableFirmaBilgisi.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Rebinds the account-type combo to the stored currency list, replacing the single
        /// designer item. Binding can raise TextChanged, so the flag is reset afterwards.
        /// </summary>
        public void FirmaBilgileriFormInit()
        {
            LanratraXmlSerializable.Load(ref Data.Paralar);
            var ParaList = new BindingList<string>(Data.Paralar.ParaList);
            cmbHesapTipi.DataSource = ParaList;
            DataChanged = false;
        }

        private void Form_Load(object sender, EventArgs e)
        {
            txtHesapAdi.Focus();
        }

        /// <summary>
        /// Validation runs first, so nothing is loaded or written on bad input. In edit mode the
        /// send number carries over, and the old entry is removed by its old code, so changing the
        /// account number replaces the record instead of duplicating it.
        /// </summary>
        private void btnHesapBilgileriFormKaydet_Click(object sender, EventArgs e)
        {
            Hesap tmpHesap = Validation();
            if (tmpHesap == null)
                return;

            LanratraXmlSerializable.Load(ref Data.Hesaplar);
            if (Hesap != null)
            {
                tmpHesap.GonderimNo = Hesap.GonderimNo;
                Data.Hesaplar._Hesaplar.Remove(Data.Hesaplar[Hesap.HesapKodu]);
            }

            Hesap = tmpHesap;
            Data.Hesaplar._Hesaplar.Add(Hesap);

            LanratraXmlSerializable.Save(ref Data.Hesaplar);
            // The first save stores the plain add. When the account is marked active, Prioritize
            // reorders the list and the second save stores that order.
            if (Hesap._Aktif)
            {
                Data.Hesaplar.Prioritize(Hesap);
            }
            LanratraXmlSerializable.Save(ref Data.Hesaplar);
            this.ProcessComplete(sender, new ProcessEventArgs(true));
        }

        /// <summary>
        /// Closes without a prompt when no wired control changed. Otherwise the user must answer
        /// Yes, and No leaves the form open.
        /// </summary>
        private void btnHesapBilgileriFormIptal_Click(object sender, EventArgs e)
        {
            if (!DataChanged)
                this.ProcessComplete(sender, new ProcessEventArgs(false));
            else
            {
                DialogResult dialogResult = MessageBox.Show("Yapılan değişiklikleri iptal etmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                {
                    this.ProcessComplete(sender, new ProcessEventArgs(false));
                }
            }
        }

        /// <summary>
        /// Enter in the name, type or number box saves through the same click handler. Handled
        /// stops the key from being processed further.
        /// </summary>
        private void Enter_Key(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                btnHesapBilgileriFormKaydet.PerformClick();
            }
        }

        void TextChanged(object sender, EventArgs e)
        {
            DataChanged = true;
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, leaving its message in the
        /// label, which is cleared first. Inputs are compared after Trim. For example, editing the
        /// account with Id 5 while keeping its own name passes, but a new account with that name is
        /// refused.
        /// </summary>
        private Hesap Validation()
        {
            lblFirmaBilgileriFormError.Text = "";
            if (txtHesapAdi.Text == null || txtHesapAdi.Text.Trim().Equals(""))
            {
                lblFirmaBilgileriFormError.Text = "Hesap Adı zorunludur.";
                return null;
            }

            LanratraXmlSerializable.Load(ref Data.Hesaplar);
            foreach (Hesap hesap in Data.Hesaplar._Hesaplar)
            {
                // Exact, case-sensitive match against the trimmed name. Null entries and entries
                // with null names are skipped.
                if (hesap != null && hesap.HesapAdi != null && hesap.HesapAdi.Equals(txtHesapAdi.Text.Trim()))
                {
                    if (Hesap == null || hesap.Id != Hesap.Id)
                    {
                        lblFirmaBilgileriFormError.Text = "Bu ad ile başka bir hesap mevcut!";
                        return null;
                    }
                }
            }

            if (txtFirmaAdi.Text == null || txtFirmaAdi.Text.Trim().Equals(""))
            {
                lblFirmaBilgileriFormError.Text = "Firma kisa adi zorunludur.";
                return null;
            }

            if (!DataValidators.FirmaAdiDogru(txtFirmaAdi.Text.Trim()))
            {
                lblFirmaBilgileriFormError.Text = "Firma adina ozel noktalama isaretleri ve bosluk girmeyiniz.";
                return null;
            }

            if (DataValidators.TurkceKullanilmis(txtFirmaAdi.Text.Trim()))
            {
                lblFirmaBilgileriFormError.Text = "Firma adinda Türkçe karakter girmeyiniz.";
                return null;
            }

            if (txtMusteriKodu.Text == null || txtMusteriKodu.Text.Trim().Equals(""))
            {
                lblFirmaBilgileriFormError.Text = "Musteri Kodu zorunludur.";
                return null;
            }
            if (!IsNumeric(txtMusteriKodu.Text.Trim()))
            {
                lblFirmaBilgileriFormError.Text = "Musteri Koduna sayısal bir deger giriniz.";
                return null;
            }


            if (txtHesapKodu.Text == null || txtHesapKodu.Text.Trim().Equals(""))
            {
                lblFirmaBilgileriFormError.Text = "Hesap Kodu zorunludur.";
                return null;
            }

            if (!IsNumeric(txtHesapKodu.Text.Trim()))
            {
                lblFirmaBilgileriFormError.Text = "Hesap Koduna sayısal bir deger giriniz.";
                return null;
            }

            LanratraXmlSerializable.Load(ref Data.Hesaplar);
            // Looks up the typed number. A hit with a non-null code is a conflict unless it is the
            // record being edited.
            if (Data.Hesaplar[txtHesapKodu.Text.Trim()] != null && Data.Hesaplar[txtHesapKodu.Text.Trim()].HesapKodu != null)
            {
                if (Hesap == null || Data.Hesaplar[txtHesapKodu.Text.Trim()].Id != Hesap.Id)
                {
                    lblFirmaBilgileriFormError.Text = "Bu Hesap Kodu ile başka bir hesap mevcut!";
                    return null;
                }
            }

            if (Sube == null)
            {
                lblFirmaBilgileriFormError.Text = "Şube secimi zorunludur.";
                return null;
            }

            if (cmbHesapTipi.SelectedIndex == -1)
            {
                lblFirmaBilgileriFormError.Text = "Hesap Tipi zorunludur.";
                return null;
            }
            // The typed account number is passed in two argument positions, and the last argument
            // is true only when "Evet" is chosen.
            return new Hesap(txtHesapKodu.Text.Trim(), txtFirmaAdi.Text.Trim(), txtMusteriKodu.Text.Trim(), Sube.SubeAd, Sube.SubeKod, txtHesapAdi.Text.Trim(), txtHesapKodu.Text.Trim(), cmbHesapTipi.Text, 0,
                cmbHesapDurum.Text == "Evet");
        }

        private bool IsNumeric(String value)
        {
            // Digits only, of any length (the customer number box allows 25 characters).
            return System.Text.RegularExpressions.Regex.IsMatch(value, "^[0-9]+$");
        }

        /// <summary>
        /// Returns 0 for text that int.TryParse rejects, for example "12a" or a value above
        /// 2147483647.
        /// </summary>
        private int TryIntegerParse(String value)
        {
            int intValue;
            if (int.TryParse(value, out intValue))
                return intValue;
            else
                return 0;
        }

        /// <summary>
        /// Disposes any previous picker, then builds a new one over this bank's branches. The
        /// dictionary maps each column header to a Sube property name. This control hides, and the
        /// picker is added to the same parent, so a Parent must exist.
        /// </summary>
        private void btnHesapSube_Click(object sender, EventArgs e)
        {
            if (SubeLOV != null)
                SubeLOV.Dispose();

            LanratraXmlSerializable.Load(ref Data.Subeler);
            SubeLOV = new CommonLOV("Şube Seçimi", Data.Subeler.BankaSubeler(BankaKodu), new Dictionary<string, string> { { "Şube Kodu", "SubeKod" }, { "Şube Adı", "SubeAd" } });

            SubeLOV.Dock = DockStyle.Fill;
            SubeLOV.LOVComplete += new CommonLOV.LOVCompleteHandler(SubeLOV_LOVComplete);
            this.Visible = false;
            this.Parent.Controls.Add(SubeLOV);
            SubeLOV.Focus();
        }

        /// <summary>
        /// Shows this control again and applies a choice only when one was made. Closing without a
        /// choice keeps the earlier branch.
        /// </summary>
        private void SubeLOV_LOVComplete(object sender, CommonLOV.LOVEventArgs e)
        {
            this.Visible = true;
            if (e.Selected != null)
                NewSubeSelected(e.Selected as Sube);

            this.Parent.Controls.Remove(SubeLOV);
        }

        /// <summary>
        /// A branch with code 12 and name Merkez, for example, shows as "12 - Merkez".
        /// </summary>
        private void NewSubeSelected(Sube NewSube)
        {
            Sube = NewSube;
            txtSubeAdi.Text = string.Format("{0} - {1}", Sube.SubeKod, Sube.SubeAd);
        }
    }
}
