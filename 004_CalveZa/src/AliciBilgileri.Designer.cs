namespace CalveZa
{
    partial class AliciBilgileri
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.colAliciSubeAdi = new BrightIdeasSoftware.OLVColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnAliciExcelAktar = new System.Windows.Forms.Button();
            this.btnAliciYeniOdeme = new System.Windows.Forms.Button();
            this.btnAliciSilme = new System.Windows.Forms.Button();
            this.btnAliciDuzenleme = new System.Windows.Forms.Button();
            this.btnAliciGiris = new System.Windows.Forms.Button();
            this.listAliciBilgileri = new BrightIdeasSoftware.ObjectListView();
            this.colAliciKod = new BrightIdeasSoftware.OLVColumn();
            this.colAliciHesapAdi = new BrightIdeasSoftware.OLVColumn();
            this.colAliciBankaAdi = new BrightIdeasSoftware.OLVColumn();
            this.colAliciHesapNo = new BrightIdeasSoftware.OLVColumn();
            this.colAliciIBAN = new BrightIdeasSoftware.OLVColumn();
            this.colAliciHesapTipi = new BrightIdeasSoftware.OLVColumn();
            this.colAliciVergiNo = new BrightIdeasSoftware.OLVColumn();
            this.colAliciVergiDairesiAd = new BrightIdeasSoftware.OLVColumn();
            this.colAliciEmail = new BrightIdeasSoftware.OLVColumn();
            this.colAliciTCK = new BrightIdeasSoftware.OLVColumn();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listAliciBilgileri)).BeginInit();
            this.SuspendLayout();
            // 
            // colAliciSubeAdi
            // 
            this.colAliciSubeAdi.AspectName = "SubeAdi";
            this.colAliciSubeAdi.Text = "Şube Adı";
            this.colAliciSubeAdi.Width = 120;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.btnAliciExcelAktar);
            this.groupBox2.Controls.Add(this.btnAliciYeniOdeme);
            this.groupBox2.Controls.Add(this.btnAliciSilme);
            this.groupBox2.Controls.Add(this.btnAliciDuzenleme);
            this.groupBox2.Controls.Add(this.btnAliciGiris);
            this.groupBox2.Controls.Add(this.listAliciBilgileri);
            this.groupBox2.ForeColor = System.Drawing.Color.DimGray;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(725, 514);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Alıcı Bilgileri";
            // 
            // btnAliciExcelAktar
            // 
            this.btnAliciExcelAktar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAliciExcelAktar.BackColor = System.Drawing.Color.Transparent;
            this.btnAliciExcelAktar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAliciExcelAktar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnAliciExcelAktar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnAliciExcelAktar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAliciExcelAktar.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnAliciExcelAktar.ForeColor = System.Drawing.Color.Black;
            this.btnAliciExcelAktar.Image = global::CalveZa.Properties.Resources.Excel16;
            this.btnAliciExcelAktar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAliciExcelAktar.Location = new System.Drawing.Point(311, 473);
            this.btnAliciExcelAktar.Name = "btnAliciExcelAktar";
            this.btnAliciExcelAktar.Size = new System.Drawing.Size(134, 32);
            this.btnAliciExcelAktar.TabIndex = 7;
            this.btnAliciExcelAktar.Text = "E&xcel'e Aktar";
            this.btnAliciExcelAktar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAliciExcelAktar.UseVisualStyleBackColor = false;
            this.btnAliciExcelAktar.Click += new System.EventHandler(this.btnAliciExcelAktar_Click);
            // 
            // btnAliciYeniOdeme
            // 
            this.btnAliciYeniOdeme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAliciYeniOdeme.BackColor = System.Drawing.Color.Transparent;
            this.btnAliciYeniOdeme.Enabled = false;
            this.btnAliciYeniOdeme.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAliciYeniOdeme.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnAliciYeniOdeme.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnAliciYeniOdeme.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAliciYeniOdeme.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnAliciYeniOdeme.ForeColor = System.Drawing.Color.Black;
            this.btnAliciYeniOdeme.Image = global::CalveZa.Properties.Resources._39;
            this.btnAliciYeniOdeme.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAliciYeniOdeme.Location = new System.Drawing.Point(553, 473);
            this.btnAliciYeniOdeme.Name = "btnAliciYeniOdeme";
            this.btnAliciYeniOdeme.Size = new System.Drawing.Size(166, 32);
            this.btnAliciYeniOdeme.TabIndex = 6;
            this.btnAliciYeniOdeme.Text = "Ye&ni Ödeme Giriş";
            this.btnAliciYeniOdeme.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAliciYeniOdeme.UseVisualStyleBackColor = false;
            this.btnAliciYeniOdeme.Click += new System.EventHandler(this.btnAliciYeniOdeme_Click);
            // 
            // btnAliciSilme
            // 
            this.btnAliciSilme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAliciSilme.BackColor = System.Drawing.Color.Transparent;
            this.btnAliciSilme.Enabled = false;
            this.btnAliciSilme.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAliciSilme.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnAliciSilme.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnAliciSilme.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAliciSilme.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnAliciSilme.ForeColor = System.Drawing.Color.Black;
            this.btnAliciSilme.Image = global::CalveZa.Properties.Resources._01;
            this.btnAliciSilme.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAliciSilme.Location = new System.Drawing.Point(249, 473);
            this.btnAliciSilme.Name = "btnAliciSilme";
            this.btnAliciSilme.Size = new System.Drawing.Size(56, 32);
            this.btnAliciSilme.TabIndex = 5;
            this.btnAliciSilme.Text = "&Sil";
            this.btnAliciSilme.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAliciSilme.UseVisualStyleBackColor = false;
            this.btnAliciSilme.Click += new System.EventHandler(this.btnAliciSilme_Click);
            // 
            // btnAliciDuzenleme
            // 
            this.btnAliciDuzenleme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAliciDuzenleme.BackColor = System.Drawing.Color.Transparent;
            this.btnAliciDuzenleme.Enabled = false;
            this.btnAliciDuzenleme.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAliciDuzenleme.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnAliciDuzenleme.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnAliciDuzenleme.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAliciDuzenleme.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnAliciDuzenleme.ForeColor = System.Drawing.Color.Black;
            this.btnAliciDuzenleme.Image = global::CalveZa.Properties.Resources._16;
            this.btnAliciDuzenleme.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAliciDuzenleme.Location = new System.Drawing.Point(144, 473);
            this.btnAliciDuzenleme.Name = "btnAliciDuzenleme";
            this.btnAliciDuzenleme.Size = new System.Drawing.Size(99, 32);
            this.btnAliciDuzenleme.TabIndex = 4;
            this.btnAliciDuzenleme.Text = "&Düzenle";
            this.btnAliciDuzenleme.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAliciDuzenleme.UseVisualStyleBackColor = false;
            this.btnAliciDuzenleme.Click += new System.EventHandler(this.btnAliciDuzeltme_Click);
            // 
            // btnAliciGiris
            // 
            this.btnAliciGiris.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAliciGiris.BackColor = System.Drawing.Color.Transparent;
            this.btnAliciGiris.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAliciGiris.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnAliciGiris.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnAliciGiris.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAliciGiris.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnAliciGiris.ForeColor = System.Drawing.Color.Black;
            this.btnAliciGiris.Image = global::CalveZa.Properties.Resources._03;
            this.btnAliciGiris.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAliciGiris.Location = new System.Drawing.Point(6, 473);
            this.btnAliciGiris.Name = "btnAliciGiris";
            this.btnAliciGiris.Size = new System.Drawing.Size(132, 32);
            this.btnAliciGiris.TabIndex = 3;
            this.btnAliciGiris.Text = "&Yeni Tanımla";
            this.btnAliciGiris.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAliciGiris.UseVisualStyleBackColor = false;
            this.btnAliciGiris.Click += new System.EventHandler(this.btnAliciGiris_Click);
            // 
            // listAliciBilgileri
            // 
            this.listAliciBilgileri.AllColumns.Add(this.colAliciKod);
            this.listAliciBilgileri.AllColumns.Add(this.colAliciHesapAdi);
            this.listAliciBilgileri.AllColumns.Add(this.colAliciBankaAdi);
            this.listAliciBilgileri.AllColumns.Add(this.colAliciSubeAdi);
            this.listAliciBilgileri.AllColumns.Add(this.colAliciHesapNo);
            this.listAliciBilgileri.AllColumns.Add(this.colAliciIBAN);
            this.listAliciBilgileri.AllColumns.Add(this.colAliciHesapTipi);
            this.listAliciBilgileri.AllColumns.Add(this.colAliciVergiNo);
            this.listAliciBilgileri.AllColumns.Add(this.colAliciVergiDairesiAd);
            this.listAliciBilgileri.AllColumns.Add(this.colAliciEmail);
            this.listAliciBilgileri.AllColumns.Add(this.colAliciTCK);
            this.listAliciBilgileri.AllowColumnReorder = true;
            this.listAliciBilgileri.AllowDrop = true;
            this.listAliciBilgileri.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listAliciBilgileri.BackColor = System.Drawing.SystemColors.Window;
            this.listAliciBilgileri.CheckedAspectName = "IsActive";
            this.listAliciBilgileri.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colAliciKod,
            this.colAliciHesapAdi,
            this.colAliciBankaAdi,
            this.colAliciSubeAdi,
            this.colAliciHesapNo,
            this.colAliciIBAN,
            this.colAliciHesapTipi,
            this.colAliciVergiNo,
            this.colAliciVergiDairesiAd,
            this.colAliciEmail,
            this.colAliciTCK});
            this.listAliciBilgileri.EmptyListMsg = "";
            this.listAliciBilgileri.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.listAliciBilgileri.FullRowSelect = true;
            this.listAliciBilgileri.GroupWithItemCountFormat = "";
            this.listAliciBilgileri.GroupWithItemCountSingularFormat = "";
            this.listAliciBilgileri.HideSelection = false;
            this.listAliciBilgileri.Location = new System.Drawing.Point(3, 19);
            this.listAliciBilgileri.Name = "listAliciBilgileri";
            this.listAliciBilgileri.OverlayText.Alignment = System.Drawing.ContentAlignment.TopRight;
            this.listAliciBilgileri.OverlayText.BorderColor = System.Drawing.Color.DarkRed;
            this.listAliciBilgileri.OverlayText.BorderWidth = 4F;
            this.listAliciBilgileri.OverlayText.InsetX = 10;
            this.listAliciBilgileri.OverlayText.InsetY = 35;
            this.listAliciBilgileri.OverlayText.Rotation = 20;
            this.listAliciBilgileri.OverlayText.Text = "";
            this.listAliciBilgileri.OverlayText.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.listAliciBilgileri.OwnerDraw = true;
            this.listAliciBilgileri.ShowGroups = false;
            this.listAliciBilgileri.ShowImagesOnSubItems = true;
            this.listAliciBilgileri.ShowItemToolTips = true;
            this.listAliciBilgileri.Size = new System.Drawing.Size(719, 448);
            this.listAliciBilgileri.TabIndex = 1;
            this.listAliciBilgileri.UseCompatibleStateImageBehavior = false;
            this.listAliciBilgileri.UseSubItemCheckBoxes = true;
            this.listAliciBilgileri.View = System.Windows.Forms.View.Details;
            this.listAliciBilgileri.SelectedIndexChanged += new System.EventHandler(this.listAliciBilgileri_SelectedIndexChanged);
            this.listAliciBilgileri.DoubleClick += new System.EventHandler(this.listAliciBilgileri_DoubleClick);
            this.listAliciBilgileri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listAliciBilgileri_KeyDown);
            // 
            // colAliciKod
            // 
            this.colAliciKod.AspectName = "Id";
            this.colAliciKod.Text = "Kod";
            this.colAliciKod.Width = 120;
            // 
            // colAliciHesapAdi
            // 
            this.colAliciHesapAdi.AspectName = "HesapAdi";
            this.colAliciHesapAdi.Text = "Hesap Adı";
            this.colAliciHesapAdi.Width = 180;
            // 
            // colAliciBankaAdi
            // 
            this.colAliciBankaAdi.AspectName = "BankaAdi";
            this.colAliciBankaAdi.Text = "Banka Adı";
            this.colAliciBankaAdi.Width = 150;
            // 
            // colAliciHesapNo
            // 
            this.colAliciHesapNo.AspectName = "HesapKodu";
            this.colAliciHesapNo.Text = "Hesap Numarası";
            this.colAliciHesapNo.Width = 80;
            // 
            // colAliciIBAN
            // 
            this.colAliciIBAN.AspectName = "IBAN";
            this.colAliciIBAN.Text = "IBAN";
            this.colAliciIBAN.Width = 100;
            // 
            // colAliciHesapTipi
            // 
            this.colAliciHesapTipi.AspectName = "HesapTipi";
            this.colAliciHesapTipi.Text = "Hesap Tipi";
            // 
            // colAliciVergiNo
            // 
            this.colAliciVergiNo.AspectName = "VergiNo";
            this.colAliciVergiNo.Text = "Vergi No";
            // 
            // colAliciVergiDairesiAd
            // 
            this.colAliciVergiDairesiAd.AspectName = "VergiDaireAdi";
            this.colAliciVergiDairesiAd.Text = "Vergi Dairesi Adı";
            // 
            // colAliciEmail
            // 
            this.colAliciEmail.AspectName = "Email";
            this.colAliciEmail.Text = "Email";
            // 
            // colAliciTCK
            // 
            this.colAliciTCK.AspectName = "TCK";
            this.colAliciTCK.Text = "TC Kimlik No";
            // 
            // AliciBilgileri
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox2);
            this.Name = "AliciBilgileri";
            this.Size = new System.Drawing.Size(725, 514);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listAliciBilgileri)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private BrightIdeasSoftware.OLVColumn colAliciSubeAdi;
        private System.Windows.Forms.GroupBox groupBox2;
        private BrightIdeasSoftware.ObjectListView listAliciBilgileri;
        private BrightIdeasSoftware.OLVColumn colAliciHesapAdi;
        private BrightIdeasSoftware.OLVColumn colAliciBankaAdi;
        private BrightIdeasSoftware.OLVColumn colAliciHesapNo;
        private BrightIdeasSoftware.OLVColumn colAliciIBAN;
        private BrightIdeasSoftware.OLVColumn colAliciVergiNo;
        private BrightIdeasSoftware.OLVColumn colAliciVergiDairesiAd;
        private BrightIdeasSoftware.OLVColumn colAliciEmail;
        private System.Windows.Forms.Button btnAliciGiris;
        private System.Windows.Forms.Button btnAliciDuzenleme;
        private System.Windows.Forms.Button btnAliciSilme;
        private System.Windows.Forms.Button btnAliciYeniOdeme;
        private System.Windows.Forms.Button btnAliciExcelAktar;
        private BrightIdeasSoftware.OLVColumn colAliciKod;
        private BrightIdeasSoftware.OLVColumn colAliciHesapTipi;
        private BrightIdeasSoftware.OLVColumn colAliciTCK;
    }
}
