namespace CalveZa
{
  partial class FirmaBilgileriYonetimi
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
    {
      if( disposing && (components != null) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
    this.groupHesap = new System.Windows.Forms.GroupBox();
    this.btnHesapSil = new System.Windows.Forms.Button();
    this.btnHesapDuzenle = new System.Windows.Forms.Button();
    this.btnHesapGiris = new System.Windows.Forms.Button();
    this.listHesap = new BrightIdeasSoftware.ObjectListView();
    this.colFirmaHesapAdi = new BrightIdeasSoftware.OLVColumn();
    this.colFirmaHesapNo = new BrightIdeasSoftware.OLVColumn();
    this.colFirmaSubeKodu = new BrightIdeasSoftware.OLVColumn();
    this.colSubeAdi = new BrightIdeasSoftware.OLVColumn();
    this.colFirmaDurum = new BrightIdeasSoftware.OLVColumn();
    this.colFirmaMusteriNo = new BrightIdeasSoftware.OLVColumn();
    this.colFirmaHesapTipi = new BrightIdeasSoftware.OLVColumn();
    this.groupHesap.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.listHesap)).BeginInit();
    this.SuspendLayout();
    // 
    // groupHesap
    // 
    this.groupHesap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
    this.groupHesap.BackColor = System.Drawing.Color.Transparent;
    this.groupHesap.Controls.Add(this.btnHesapSil);
    this.groupHesap.Controls.Add(this.btnHesapDuzenle);
    this.groupHesap.Controls.Add(this.btnHesapGiris);
    this.groupHesap.Controls.Add(this.listHesap);
    this.groupHesap.ForeColor = System.Drawing.Color.DimGray;
    this.groupHesap.Location = new System.Drawing.Point(0, 0);
    this.groupHesap.Margin = new System.Windows.Forms.Padding(0);
    this.groupHesap.Name = "groupHesap";
    this.groupHesap.Size = new System.Drawing.Size(480, 255);
    this.groupHesap.TabIndex = 5;
    this.groupHesap.TabStop = false;
    this.groupHesap.Text = "Hesap Yönetimi";
    // 
    // btnHesapSil
    // 
    this.btnHesapSil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
    this.btnHesapSil.BackColor = System.Drawing.Color.Transparent;
    this.btnHesapSil.Enabled = false;
    this.btnHesapSil.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
    this.btnHesapSil.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
    this.btnHesapSil.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
    this.btnHesapSil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.btnHesapSil.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
    this.btnHesapSil.ForeColor = System.Drawing.Color.Black;
    this.btnHesapSil.Image = global::CalveZa.Properties.Resources._01;
    this.btnHesapSil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.btnHesapSil.Location = new System.Drawing.Point(256, 217);
    this.btnHesapSil.Name = "btnHesapSil";
    this.btnHesapSil.Size = new System.Drawing.Size(56, 32);
    this.btnHesapSil.TabIndex = 7;
    this.btnHesapSil.Text = "&Sil";
    this.btnHesapSil.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
    this.btnHesapSil.UseVisualStyleBackColor = false;
    this.btnHesapSil.Click += new System.EventHandler(this.btnHesapSil_Click);
    // 
    // btnHesapDuzenle
    // 
    this.btnHesapDuzenle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
    this.btnHesapDuzenle.BackColor = System.Drawing.Color.Transparent;
    this.btnHesapDuzenle.Enabled = false;
    this.btnHesapDuzenle.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
    this.btnHesapDuzenle.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
    this.btnHesapDuzenle.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
    this.btnHesapDuzenle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.btnHesapDuzenle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
    this.btnHesapDuzenle.ForeColor = System.Drawing.Color.Black;
    this.btnHesapDuzenle.Image = global::CalveZa.Properties.Resources._16;
    this.btnHesapDuzenle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.btnHesapDuzenle.Location = new System.Drawing.Point(152, 217);
    this.btnHesapDuzenle.Name = "btnHesapDuzenle";
    this.btnHesapDuzenle.Size = new System.Drawing.Size(98, 32);
    this.btnHesapDuzenle.TabIndex = 5;
    this.btnHesapDuzenle.Text = "&Düzenle";
    this.btnHesapDuzenle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
    this.btnHesapDuzenle.UseVisualStyleBackColor = false;
    this.btnHesapDuzenle.Click += new System.EventHandler(this.btnHesapDuzenle_Click);
    // 
    // btnHesapGiris
    // 
    this.btnHesapGiris.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
    this.btnHesapGiris.BackColor = System.Drawing.Color.Transparent;
    this.btnHesapGiris.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
    this.btnHesapGiris.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
    this.btnHesapGiris.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
    this.btnHesapGiris.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.btnHesapGiris.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
    this.btnHesapGiris.ForeColor = System.Drawing.Color.Black;
    this.btnHesapGiris.Image = global::CalveZa.Properties.Resources._03;
    this.btnHesapGiris.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.btnHesapGiris.Location = new System.Drawing.Point(6, 217);
    this.btnHesapGiris.Name = "btnHesapGiris";
    this.btnHesapGiris.Size = new System.Drawing.Size(140, 32);
    this.btnHesapGiris.TabIndex = 4;
    this.btnHesapGiris.Text = "&Yeni Hesap";
    this.btnHesapGiris.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
    this.btnHesapGiris.UseVisualStyleBackColor = false;
    this.btnHesapGiris.Click += new System.EventHandler(this.btnHesapGiris_Click);
    // 
    // listHesap
    // 
    this.listHesap.AllColumns.Add(this.colFirmaHesapAdi);
    this.listHesap.AllColumns.Add(this.colFirmaHesapTipi);
    this.listHesap.AllColumns.Add(this.colFirmaMusteriNo);
    this.listHesap.AllColumns.Add(this.colFirmaHesapNo);
    this.listHesap.AllColumns.Add(this.colFirmaSubeKodu);
    this.listHesap.AllColumns.Add(this.colSubeAdi);
    this.listHesap.AllColumns.Add(this.colFirmaDurum);
    this.listHesap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
    this.listHesap.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colFirmaHesapAdi,
            this.colFirmaHesapTipi,
            this.colFirmaMusteriNo,
            this.colFirmaHesapNo,
            this.colFirmaSubeKodu,
            this.colSubeAdi,
            this.colFirmaDurum});
    this.listHesap.EmptyListMsg = "";
    this.listHesap.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
    this.listHesap.FullRowSelect = true;
    this.listHesap.GroupWithItemCountFormat = "";
    this.listHesap.GroupWithItemCountSingularFormat = "";
    this.listHesap.HideSelection = false;
    this.listHesap.Location = new System.Drawing.Point(6, 19);
    this.listHesap.MultiSelect = false;
    this.listHesap.Name = "listHesap";
    this.listHesap.OverlayText.Alignment = System.Drawing.ContentAlignment.TopRight;
    this.listHesap.OverlayText.BorderColor = System.Drawing.Color.DarkRed;
    this.listHesap.OverlayText.BorderWidth = 4F;
    this.listHesap.OverlayText.InsetX = 10;
    this.listHesap.OverlayText.InsetY = 35;
    this.listHesap.OverlayText.Rotation = 20;
    this.listHesap.OverlayText.Text = "";
    this.listHesap.OverlayText.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
    this.listHesap.OwnerDraw = true;
    this.listHesap.ShowGroups = false;
    this.listHesap.ShowImagesOnSubItems = true;
    this.listHesap.ShowItemToolTips = true;
    this.listHesap.Size = new System.Drawing.Size(468, 192);
    this.listHesap.TabIndex = 1;
    this.listHesap.UseCompatibleStateImageBehavior = false;
    this.listHesap.UseSubItemCheckBoxes = true;
    this.listHesap.View = System.Windows.Forms.View.Details;
    this.listHesap.SelectedIndexChanged += new System.EventHandler(this.listHesap_SelectedIndexChanged);
    this.listHesap.DoubleClick += new System.EventHandler(this.listHesap_DoubleClick);
    this.listHesap.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listHesap_KeyDown);
    // 
    // colFirmaHesapAdi
    // 
    this.colFirmaHesapAdi.AspectName = "HesapAdi";
    this.colFirmaHesapAdi.Text = "Hesap Adı";
    this.colFirmaHesapAdi.Width = 150;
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
    // colFirmaMusteriNo
    // 
    this.colFirmaMusteriNo.AspectName = "MusteriKodu";
    this.colFirmaMusteriNo.Text = "Musteri No";
    this.colFirmaMusteriNo.Width = 150;
    // 
    // colFirmaHesapTipi
    // 
    this.colFirmaHesapTipi.AspectName = "HesapTipi";
    this.colFirmaHesapTipi.Text = "Hesap Tipi";
    this.colFirmaHesapTipi.Width = 80;
    // 
    // FirmaBilgileriYonetimi
    // 
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
    this.BackColor = System.Drawing.Color.Transparent;
    this.Controls.Add(this.groupHesap);
    this.Name = "FirmaBilgileriYonetimi";
    this.Size = new System.Drawing.Size(480, 255);
    this.groupHesap.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.listHesap)).EndInit();
    this.ResumeLayout(false);

    }
    #endregion

    private System.Windows.Forms.GroupBox groupHesap;
    private BrightIdeasSoftware.ObjectListView listHesap;
    private BrightIdeasSoftware.OLVColumn colFirmaDurum;
    private BrightIdeasSoftware.OLVColumn colFirmaHesapAdi;
    private BrightIdeasSoftware.OLVColumn colFirmaHesapNo;
    private BrightIdeasSoftware.OLVColumn colFirmaSubeKodu;
    private BrightIdeasSoftware.OLVColumn colSubeAdi;
    private System.Windows.Forms.Button btnHesapGiris;
    private System.Windows.Forms.Button btnHesapDuzenle;
    private System.Windows.Forms.Button btnHesapSil;
    private BrightIdeasSoftware.OLVColumn colFirmaMusteriNo;
    private BrightIdeasSoftware.OLVColumn colFirmaHesapTipi;
  }
}
