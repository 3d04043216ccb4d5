namespace CalveZa
{
    partial class IslemForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.groupIslem = new System.Windows.Forms.GroupBox();
            this.lblIslemFormError = new System.Windows.Forms.Label();
            this.btnIslemFormIptal = new System.Windows.Forms.Button();
            this.btnIslemFormKaydet = new System.Windows.Forms.Button();
            this.tableIslemBilgisi = new System.Windows.Forms.TableLayoutPanel();
            this.label10 = new System.Windows.Forms.Label();
            this.txtIslemFormAliciTCKNo = new System.Windows.Forms.TextBox();
            this.txtIslemFormAliciKod = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtIslemFormAliciVergiNo = new System.Windows.Forms.TextBox();
            this.txtIslemFormAliciVergiDaire = new System.Windows.Forms.TextBox();
            this.txtIslemFormAliciIBANHesapNo = new System.Windows.Forms.TextBox();
            this.txtIslemFormAliciBankaSube = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblIBANHesapNo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtIslemFormAliciAdi = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnIslemFormAlici = new System.Windows.Forms.Button();
            this.txtIslemFormAciklama = new System.Windows.Forms.TextBox();
            this.dateIslemFormTarih = new System.Windows.Forms.DateTimePicker();
            this.panelIslemFormTutar = new System.Windows.Forms.Panel();
            this.lblIslemFormParaBirimi = new System.Windows.Forms.Label();
            this.txtIslemFormTutar = new System.Windows.Forms.TextBox();
            this.comboOdemeTuru = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupIslem.SuspendLayout();
            this.tableIslemBilgisi.SuspendLayout();
            this.panelIslemFormTutar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupIslem
            // 
            this.groupIslem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupIslem.BackColor = System.Drawing.Color.Transparent;
            this.groupIslem.Controls.Add(this.lblIslemFormError);
            this.groupIslem.Controls.Add(this.btnIslemFormIptal);
            this.groupIslem.Controls.Add(this.btnIslemFormKaydet);
            this.groupIslem.Controls.Add(this.tableIslemBilgisi);
            this.groupIslem.ForeColor = System.Drawing.Color.DimGray;
            this.groupIslem.Location = new System.Drawing.Point(1, 0);
            this.groupIslem.Margin = new System.Windows.Forms.Padding(0);
            this.groupIslem.Name = "groupIslem";
            this.groupIslem.Size = new System.Drawing.Size(548, 510);
            this.groupIslem.TabIndex = 6;
            this.groupIslem.TabStop = false;
            this.groupIslem.Text = "Yeni İşlem";
            // 
            // lblIslemFormError
            // 
            this.lblIslemFormError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIslemFormError.ForeColor = System.Drawing.Color.Red;
            this.lblIslemFormError.Location = new System.Drawing.Point(4, 484);
            this.lblIslemFormError.Name = "lblIslemFormError";
            this.lblIslemFormError.Size = new System.Drawing.Size(367, 20);
            this.lblIslemFormError.TabIndex = 6;
            // 
            // btnIslemFormIptal
            // 
            this.btnIslemFormIptal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIslemFormIptal.BackColor = System.Drawing.Color.Transparent;
            this.btnIslemFormIptal.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnIslemFormIptal.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnIslemFormIptal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnIslemFormIptal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIslemFormIptal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnIslemFormIptal.ForeColor = System.Drawing.Color.Black;
            this.btnIslemFormIptal.Image = global::CalveZa.Properties.Resources._01;
            this.btnIslemFormIptal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIslemFormIptal.Location = new System.Drawing.Point(473, 472);
            this.btnIslemFormIptal.Name = "btnIslemFormIptal";
            this.btnIslemFormIptal.Size = new System.Drawing.Size(67, 32);
            this.btnIslemFormIptal.TabIndex = 62;
            this.btnIslemFormIptal.Text = "İ&ptal";
            this.btnIslemFormIptal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnIslemFormIptal.UseVisualStyleBackColor = false;
            this.btnIslemFormIptal.Click += new System.EventHandler(this.btnIslemFormIptal_Click);
            // 
            // btnIslemFormKaydet
            // 
            this.btnIslemFormKaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIslemFormKaydet.BackColor = System.Drawing.Color.Transparent;
            this.btnIslemFormKaydet.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnIslemFormKaydet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnIslemFormKaydet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnIslemFormKaydet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIslemFormKaydet.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnIslemFormKaydet.ForeColor = System.Drawing.Color.Black;
            this.btnIslemFormKaydet.Image = global::CalveZa.Properties.Resources._021;
            this.btnIslemFormKaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIslemFormKaydet.Location = new System.Drawing.Point(377, 472);
            this.btnIslemFormKaydet.Name = "btnIslemFormKaydet";
            this.btnIslemFormKaydet.Size = new System.Drawing.Size(90, 32);
            this.btnIslemFormKaydet.TabIndex = 61;
            this.btnIslemFormKaydet.Text = "&Kaydet";
            this.btnIslemFormKaydet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnIslemFormKaydet.UseVisualStyleBackColor = false;
            this.btnIslemFormKaydet.Click += new System.EventHandler(this.btnIslemFormKaydet_Click);
            // 
            // tableIslemBilgisi
            // 
            this.tableIslemBilgisi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableIslemBilgisi.ColumnCount = 3;
            this.tableIslemBilgisi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableIslemBilgisi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableIslemBilgisi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableIslemBilgisi.Controls.Add(this.label10, 0, 9);
            this.tableIslemBilgisi.Controls.Add(this.txtIslemFormAliciTCKNo, 2, 6);
            this.tableIslemBilgisi.Controls.Add(this.txtIslemFormAliciKod, 1, 0);
            this.tableIslemBilgisi.Controls.Add(this.label9, 0, 1);
            this.tableIslemBilgisi.Controls.Add(this.txtIslemFormAliciVergiNo, 2, 5);
            this.tableIslemBilgisi.Controls.Add(this.txtIslemFormAliciVergiDaire, 2, 4);
            this.tableIslemBilgisi.Controls.Add(this.txtIslemFormAliciIBANHesapNo, 2, 3);
            this.tableIslemBilgisi.Controls.Add(this.txtIslemFormAliciBankaSube, 2, 2);
            this.tableIslemBilgisi.Controls.Add(this.label5, 0, 5);
            this.tableIslemBilgisi.Controls.Add(this.label4, 0, 4);
            this.tableIslemBilgisi.Controls.Add(this.lblIBANHesapNo, 0, 3);
            this.tableIslemBilgisi.Controls.Add(this.label2, 0, 2);
            this.tableIslemBilgisi.Controls.Add(this.label8, 0, 10);
            this.tableIslemBilgisi.Controls.Add(this.label7, 0, 8);
            this.tableIslemBilgisi.Controls.Add(this.label6, 0, 7);
            this.tableIslemBilgisi.Controls.Add(this.txtIslemFormAliciAdi, 2, 1);
            this.tableIslemBilgisi.Controls.Add(this.label1, 0, 0);
            this.tableIslemBilgisi.Controls.Add(this.btnIslemFormAlici, 1, 0);
            this.tableIslemBilgisi.Controls.Add(this.txtIslemFormAciklama, 1, 10);
            this.tableIslemBilgisi.Controls.Add(this.dateIslemFormTarih, 1, 8);
            this.tableIslemBilgisi.Controls.Add(this.panelIslemFormTutar, 1, 7);
            this.tableIslemBilgisi.Controls.Add(this.comboOdemeTuru, 1, 9);
            this.tableIslemBilgisi.Controls.Add(this.label3, 0, 6);
            this.tableIslemBilgisi.ForeColor = System.Drawing.Color.Black;
            this.tableIslemBilgisi.Location = new System.Drawing.Point(6, 19);
            this.tableIslemBilgisi.Name = "tableIslemBilgisi";
            this.tableIslemBilgisi.RowCount = 11;
            this.tableIslemBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableIslemBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableIslemBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableIslemBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableIslemBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableIslemBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableIslemBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableIslemBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableIslemBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableIslemBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableIslemBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableIslemBilgisi.Size = new System.Drawing.Size(536, 447);
            this.tableIslemBilgisi.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Location = new System.Drawing.Point(3, 306);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(114, 35);
            this.label10.TabIndex = 62;
            this.label10.Text = "Ödeme Türü";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIslemFormAliciTCKNo
            // 
            this.txtIslemFormAliciTCKNo.BackColor = System.Drawing.Color.White;
            this.txtIslemFormAliciTCKNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIslemFormAliciTCKNo.Location = new System.Drawing.Point(158, 213);
            this.txtIslemFormAliciTCKNo.MaxLength = 22;
            this.txtIslemFormAliciTCKNo.Name = "txtIslemFormAliciTCKNo";
            this.txtIslemFormAliciTCKNo.ReadOnly = true;
            this.txtIslemFormAliciTCKNo.Size = new System.Drawing.Size(375, 20);
            this.txtIslemFormAliciTCKNo.TabIndex = 57;
            this.txtIslemFormAliciTCKNo.TextChanged += new System.EventHandler(this.txtIslemFormTutar_TextChanged);
            this.txtIslemFormAliciTCKNo.Enter += new System.EventHandler(this.txtIslemFormTutar_Enter);
            this.txtIslemFormAliciTCKNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_Key);
            this.txtIslemFormAliciTCKNo.Leave += new System.EventHandler(this.txtIslemFormTutar_Leave);
            // 
            // txtIslemFormAliciKod
            // 
            this.txtIslemFormAliciKod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIslemFormAliciKod.BackColor = System.Drawing.Color.White;
            this.txtIslemFormAliciKod.ForeColor = System.Drawing.Color.Black;
            this.txtIslemFormAliciKod.Location = new System.Drawing.Point(158, 3);
            this.txtIslemFormAliciKod.Name = "txtIslemFormAliciKod";
            this.txtIslemFormAliciKod.ReadOnly = true;
            this.txtIslemFormAliciKod.Size = new System.Drawing.Size(375, 20);
            this.txtIslemFormAliciKod.TabIndex = 61;
            this.txtIslemFormAliciKod.TabStop = false;
            // 
            // label9
            // 
            this.tableIslemBilgisi.SetColumnSpan(this.label9, 2);
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Location = new System.Drawing.Point(3, 35);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(149, 35);
            this.label9.TabIndex = 60;
            this.label9.Text = "Ad";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIslemFormAliciVergiNo
            // 
            this.txtIslemFormAliciVergiNo.BackColor = System.Drawing.Color.White;
            this.txtIslemFormAliciVergiNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIslemFormAliciVergiNo.ForeColor = System.Drawing.Color.Black;
            this.txtIslemFormAliciVergiNo.Location = new System.Drawing.Point(158, 178);
            this.txtIslemFormAliciVergiNo.Name = "txtIslemFormAliciVergiNo";
            this.txtIslemFormAliciVergiNo.ReadOnly = true;
            this.txtIslemFormAliciVergiNo.Size = new System.Drawing.Size(375, 20);
            this.txtIslemFormAliciVergiNo.TabIndex = 42;
            this.txtIslemFormAliciVergiNo.TabStop = false;
            // 
            // txtIslemFormAliciVergiDaire
            // 
            this.txtIslemFormAliciVergiDaire.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIslemFormAliciVergiDaire.BackColor = System.Drawing.Color.White;
            this.txtIslemFormAliciVergiDaire.ForeColor = System.Drawing.Color.Black;
            this.txtIslemFormAliciVergiDaire.Location = new System.Drawing.Point(158, 143);
            this.txtIslemFormAliciVergiDaire.Name = "txtIslemFormAliciVergiDaire";
            this.txtIslemFormAliciVergiDaire.ReadOnly = true;
            this.txtIslemFormAliciVergiDaire.Size = new System.Drawing.Size(375, 20);
            this.txtIslemFormAliciVergiDaire.TabIndex = 41;
            this.txtIslemFormAliciVergiDaire.TabStop = false;
            // 
            // txtIslemFormAliciIBANHesapNo
            // 
            this.txtIslemFormAliciIBANHesapNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIslemFormAliciIBANHesapNo.BackColor = System.Drawing.Color.White;
            this.txtIslemFormAliciIBANHesapNo.ForeColor = System.Drawing.Color.Black;
            this.txtIslemFormAliciIBANHesapNo.Location = new System.Drawing.Point(158, 108);
            this.txtIslemFormAliciIBANHesapNo.Name = "txtIslemFormAliciIBANHesapNo";
            this.txtIslemFormAliciIBANHesapNo.ReadOnly = true;
            this.txtIslemFormAliciIBANHesapNo.Size = new System.Drawing.Size(375, 20);
            this.txtIslemFormAliciIBANHesapNo.TabIndex = 40;
            this.txtIslemFormAliciIBANHesapNo.TabStop = false;
            // 
            // txtIslemFormAliciBankaSube
            // 
            this.txtIslemFormAliciBankaSube.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIslemFormAliciBankaSube.BackColor = System.Drawing.Color.White;
            this.txtIslemFormAliciBankaSube.ForeColor = System.Drawing.Color.Black;
            this.txtIslemFormAliciBankaSube.Location = new System.Drawing.Point(158, 73);
            this.txtIslemFormAliciBankaSube.Name = "txtIslemFormAliciBankaSube";
            this.txtIslemFormAliciBankaSube.ReadOnly = true;
            this.txtIslemFormAliciBankaSube.Size = new System.Drawing.Size(375, 20);
            this.txtIslemFormAliciBankaSube.TabIndex = 39;
            this.txtIslemFormAliciBankaSube.TabStop = false;
            // 
            // label5
            // 
            this.tableIslemBilgisi.SetColumnSpan(this.label5, 2);
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(3, 175);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(149, 35);
            this.label5.TabIndex = 38;
            this.label5.Text = "Vergi No";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.tableIslemBilgisi.SetColumnSpan(this.label4, 2);
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(3, 140);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(149, 35);
            this.label4.TabIndex = 37;
            this.label4.Text = "Vergi Dairesi";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblIBANHesapNo
            // 
            this.tableIslemBilgisi.SetColumnSpan(this.lblIBANHesapNo, 2);
            this.lblIBANHesapNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIBANHesapNo.Location = new System.Drawing.Point(3, 105);
            this.lblIBANHesapNo.Name = "lblIBANHesapNo";
            this.lblIBANHesapNo.Size = new System.Drawing.Size(149, 35);
            this.lblIBANHesapNo.TabIndex = 36;
            this.lblIBANHesapNo.Text = "IBAN";
            this.lblIBANHesapNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.tableIslemBilgisi.SetColumnSpan(this.label2, 2);
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(149, 35);
            this.label2.TabIndex = 35;
            this.label2.Text = "Banka/Şube";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Location = new System.Drawing.Point(3, 341);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(114, 106);
            this.label8.TabIndex = 30;
            this.label8.Text = "Açıklama";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(3, 271);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(114, 35);
            this.label7.TabIndex = 29;
            this.label7.Text = "Tarih";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(3, 236);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(114, 35);
            this.label6.TabIndex = 28;
            this.label6.Text = "Tutar";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIslemFormAliciAdi
            // 
            this.txtIslemFormAliciAdi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIslemFormAliciAdi.BackColor = System.Drawing.Color.White;
            this.txtIslemFormAliciAdi.ForeColor = System.Drawing.Color.Black;
            this.txtIslemFormAliciAdi.Location = new System.Drawing.Point(158, 38);
            this.txtIslemFormAliciAdi.Name = "txtIslemFormAliciAdi";
            this.txtIslemFormAliciAdi.ReadOnly = true;
            this.txtIslemFormAliciAdi.Size = new System.Drawing.Size(375, 20);
            this.txtIslemFormAliciAdi.TabIndex = 6;
            this.txtIslemFormAliciAdi.TabStop = false;
            this.txtIslemFormAliciAdi.TextChanged += new System.EventHandler(this.TextChanged);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 35);
            this.label1.TabIndex = 0;
            this.label1.Text = "Alıcı";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnIslemFormAlici
            // 
            this.btnIslemFormAlici.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnIslemFormAlici.BackColor = System.Drawing.Color.Transparent;
            this.btnIslemFormAlici.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnIslemFormAlici.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnIslemFormAlici.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnIslemFormAlici.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIslemFormAlici.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnIslemFormAlici.ForeColor = System.Drawing.Color.Black;
            this.btnIslemFormAlici.Image = global::CalveZa.Properties.Resources._45;
            this.btnIslemFormAlici.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIslemFormAlici.Location = new System.Drawing.Point(124, 3);
            this.btnIslemFormAlici.Name = "btnIslemFormAlici";
            this.btnIslemFormAlici.Size = new System.Drawing.Size(28, 28);
            this.btnIslemFormAlici.TabIndex = 56;
            this.btnIslemFormAlici.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnIslemFormAlici.UseVisualStyleBackColor = false;
            this.btnIslemFormAlici.Click += new System.EventHandler(this.btnIslemFormAlici_Click);
            // 
            // txtIslemFormAciklama
            // 
            this.txtIslemFormAciklama.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableIslemBilgisi.SetColumnSpan(this.txtIslemFormAciklama, 2);
            this.txtIslemFormAciklama.Location = new System.Drawing.Point(123, 344);
            this.txtIslemFormAciklama.MaxLength = 50;
            this.txtIslemFormAciklama.Multiline = true;
            this.txtIslemFormAciklama.Name = "txtIslemFormAciklama";
            this.txtIslemFormAciklama.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtIslemFormAciklama.Size = new System.Drawing.Size(410, 72);
            this.txtIslemFormAciklama.TabIndex = 60;
            this.txtIslemFormAciklama.TextChanged += new System.EventHandler(this.TextChanged);
            this.txtIslemFormAciklama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_Key);
            // 
            // dateIslemFormTarih
            // 
            this.dateIslemFormTarih.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableIslemBilgisi.SetColumnSpan(this.dateIslemFormTarih, 2);
            this.dateIslemFormTarih.Location = new System.Drawing.Point(123, 274);
            this.dateIslemFormTarih.Name = "dateIslemFormTarih";
            this.dateIslemFormTarih.Size = new System.Drawing.Size(410, 20);
            this.dateIslemFormTarih.TabIndex = 58;
            this.dateIslemFormTarih.ValueChanged += new System.EventHandler(this.TextChanged);
            this.dateIslemFormTarih.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_Key);
            // 
            // panelIslemFormTutar
            // 
            this.panelIslemFormTutar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableIslemBilgisi.SetColumnSpan(this.panelIslemFormTutar, 2);
            this.panelIslemFormTutar.Controls.Add(this.lblIslemFormParaBirimi);
            this.panelIslemFormTutar.Controls.Add(this.txtIslemFormTutar);
            this.panelIslemFormTutar.Location = new System.Drawing.Point(123, 239);
            this.panelIslemFormTutar.Name = "panelIslemFormTutar";
            this.panelIslemFormTutar.Size = new System.Drawing.Size(410, 29);
            this.panelIslemFormTutar.TabIndex = 57;
            // 
            // lblIslemFormParaBirimi
            // 
            this.lblIslemFormParaBirimi.Location = new System.Drawing.Point(204, 3);
            this.lblIslemFormParaBirimi.Name = "lblIslemFormParaBirimi";
            this.lblIslemFormParaBirimi.Size = new System.Drawing.Size(100, 23);
            this.lblIslemFormParaBirimi.TabIndex = 32;
            // 
            // txtIslemFormTutar
            // 
            this.txtIslemFormTutar.Location = new System.Drawing.Point(1, 3);
            this.txtIslemFormTutar.MaxLength = 22;
            this.txtIslemFormTutar.Name = "txtIslemFormTutar";
            this.txtIslemFormTutar.Size = new System.Drawing.Size(198, 20);
            this.txtIslemFormTutar.TabIndex = 57;
            this.txtIslemFormTutar.TextChanged += new System.EventHandler(this.txtIslemFormTutar_TextChanged);
            this.txtIslemFormTutar.Enter += new System.EventHandler(this.txtIslemFormTutar_Enter);
            this.txtIslemFormTutar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_Key);
            this.txtIslemFormTutar.Leave += new System.EventHandler(this.txtIslemFormTutar_Leave);
            // 
            // comboOdemeTuru
            // 
            this.comboOdemeTuru.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableIslemBilgisi.SetColumnSpan(this.comboOdemeTuru, 2);
            this.comboOdemeTuru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOdemeTuru.FormattingEnabled = true;
            this.comboOdemeTuru.Location = new System.Drawing.Point(123, 309);
            this.comboOdemeTuru.Name = "comboOdemeTuru";
            this.comboOdemeTuru.Size = new System.Drawing.Size(410, 21);
            this.comboOdemeTuru.TabIndex = 59;
            this.comboOdemeTuru.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_Key);
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(3, 210);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(114, 26);
            this.label3.TabIndex = 28;
            this.label3.Text = "TC Kimlik No";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // IslemForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupIslem);
            this.Name = "IslemForm";
            this.Size = new System.Drawing.Size(549, 510);
            this.Load += new System.EventHandler(this.IslemForm_Load);
            this.groupIslem.ResumeLayout(false);
            this.tableIslemBilgisi.ResumeLayout(false);
            this.tableIslemBilgisi.PerformLayout();
            this.panelIslemFormTutar.ResumeLayout(false);
            this.panelIslemFormTutar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupIslem;
        private System.Windows.Forms.Label lblIslemFormError;
        private System.Windows.Forms.Button btnIslemFormIptal;
        private System.Windows.Forms.Button btnIslemFormKaydet;
        private System.Windows.Forms.TableLayoutPanel tableIslemBilgisi;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnIslemFormAlici;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblIBANHesapNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panelIslemFormTutar;
        private System.Windows.Forms.Label lblIslemFormParaBirimi;
        private System.Windows.Forms.TextBox txtIslemFormAliciVergiNo;
        private System.Windows.Forms.TextBox txtIslemFormAliciVergiDaire;
        private System.Windows.Forms.TextBox txtIslemFormAliciIBANHesapNo;
        private System.Windows.Forms.TextBox txtIslemFormAliciBankaSube;
        private System.Windows.Forms.TextBox txtIslemFormAliciAdi;
        private System.Windows.Forms.TextBox txtIslemFormAciklama;
        private System.Windows.Forms.DateTimePicker dateIslemFormTarih;
        private System.Windows.Forms.TextBox txtIslemFormTutar;
        private System.Windows.Forms.TextBox txtIslemFormAliciKod;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboOdemeTuru;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.TextBox txtIslemFormAliciTCKNo;
        private System.Windows.Forms.Label label3;
    }
}
