namespace CalveZa
{
    partial class AliciForm
    {
        /// <summary>
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse doğru; aksi halde yanlış.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Bileşen Tasarımcı üretimi kodları

        /// <summary>
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupAlici = new System.Windows.Forms.GroupBox();
            this.lblAliciFormError = new System.Windows.Forms.Label();
            this.btnAliciFormIptal = new System.Windows.Forms.Button();
            this.btnAliciFormKaydet = new System.Windows.Forms.Button();
            this.tableAliciBilgisi = new System.Windows.Forms.TableLayoutPanel();
            this.txtAliciFormTCKNo = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.labelHesapTipi = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAliciFormVergiDaire = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAliciFormHesapAdi = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAliciFormSube = new System.Windows.Forms.TextBox();
            this.btnAliciFormSube = new System.Windows.Forms.Button();
            this.txtAliciFormBanka = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnAliciFormBanka = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtAliciFormHesapNo = new System.Windows.Forms.TextBox();
            this.btnAliciFormVergiDaire = new System.Windows.Forms.Button();
            this.txtAliciFormVergiNo = new System.Windows.Forms.TextBox();
            this.txtAliciFormEmail = new System.Windows.Forms.TextBox();
            this.txtAliciFormIBAN = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtAliciFormKod = new System.Windows.Forms.TextBox();
            this.cmbHesapTipi = new System.Windows.Forms.ComboBox();
            this.groupAlici.SuspendLayout();
            this.tableAliciBilgisi.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupAlici
            // 
            this.groupAlici.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupAlici.BackColor = System.Drawing.Color.Transparent;
            this.groupAlici.Controls.Add(this.lblAliciFormError);
            this.groupAlici.Controls.Add(this.btnAliciFormIptal);
            this.groupAlici.Controls.Add(this.btnAliciFormKaydet);
            this.groupAlici.Controls.Add(this.tableAliciBilgisi);
            this.groupAlici.ForeColor = System.Drawing.Color.DimGray;
            this.groupAlici.Location = new System.Drawing.Point(0, 0);
            this.groupAlici.Margin = new System.Windows.Forms.Padding(0);
            this.groupAlici.Name = "groupAlici";
            this.groupAlici.Size = new System.Drawing.Size(667, 471);
            this.groupAlici.TabIndex = 5;
            this.groupAlici.TabStop = false;
            this.groupAlici.Text = "Yeni Alıcı";
            // 
            // lblAliciFormError
            // 
            this.lblAliciFormError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAliciFormError.ForeColor = System.Drawing.Color.Red;
            this.lblAliciFormError.Location = new System.Drawing.Point(3, 440);
            this.lblAliciFormError.Name = "lblAliciFormError";
            this.lblAliciFormError.Size = new System.Drawing.Size(486, 20);
            this.lblAliciFormError.TabIndex = 0;
            // 
            // btnAliciFormIptal
            // 
            this.btnAliciFormIptal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAliciFormIptal.BackColor = System.Drawing.Color.Transparent;
            this.btnAliciFormIptal.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAliciFormIptal.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnAliciFormIptal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnAliciFormIptal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAliciFormIptal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnAliciFormIptal.ForeColor = System.Drawing.Color.Black;
            this.btnAliciFormIptal.Image = global::CalveZa.Properties.Resources._01;
            this.btnAliciFormIptal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAliciFormIptal.Location = new System.Drawing.Point(594, 429);
            this.btnAliciFormIptal.Name = "btnAliciFormIptal";
            this.btnAliciFormIptal.Size = new System.Drawing.Size(67, 32);
            this.btnAliciFormIptal.TabIndex = 33;
            this.btnAliciFormIptal.Text = "İ&ptal";
            this.btnAliciFormIptal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAliciFormIptal.UseVisualStyleBackColor = false;
            this.btnAliciFormIptal.Click += new System.EventHandler(this.btnAliciFormIptal_Click);
            // 
            // btnAliciFormKaydet
            // 
            this.btnAliciFormKaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAliciFormKaydet.BackColor = System.Drawing.Color.Transparent;
            this.btnAliciFormKaydet.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAliciFormKaydet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnAliciFormKaydet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnAliciFormKaydet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAliciFormKaydet.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnAliciFormKaydet.ForeColor = System.Drawing.Color.Black;
            this.btnAliciFormKaydet.Image = global::CalveZa.Properties.Resources._021;
            this.btnAliciFormKaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAliciFormKaydet.Location = new System.Drawing.Point(498, 429);
            this.btnAliciFormKaydet.Name = "btnAliciFormKaydet";
            this.btnAliciFormKaydet.Size = new System.Drawing.Size(90, 32);
            this.btnAliciFormKaydet.TabIndex = 33;
            this.btnAliciFormKaydet.Text = "&Kaydet";
            this.btnAliciFormKaydet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAliciFormKaydet.UseVisualStyleBackColor = false;
            this.btnAliciFormKaydet.Click += new System.EventHandler(this.btnAliciFormKaydet_Click);
            // 
            // tableAliciBilgisi
            // 
            this.tableAliciBilgisi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableAliciBilgisi.ColumnCount = 3;
            this.tableAliciBilgisi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableAliciBilgisi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableAliciBilgisi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableAliciBilgisi.Controls.Add(this.txtAliciFormTCKNo, 1, 10);
            this.tableAliciBilgisi.Controls.Add(this.label11, 0, 10);
            this.tableAliciBilgisi.Controls.Add(this.labelHesapTipi, 0, 5);
            this.tableAliciBilgisi.Controls.Add(this.label9, 0, 0);
            this.tableAliciBilgisi.Controls.Add(this.label8, 0, 7);
            this.tableAliciBilgisi.Controls.Add(this.label7, 0, 11);
            this.tableAliciBilgisi.Controls.Add(this.label6, 0, 9);
            this.tableAliciBilgisi.Controls.Add(this.txtAliciFormVergiDaire, 2, 8);
            this.tableAliciBilgisi.Controls.Add(this.label5, 0, 8);
            this.tableAliciBilgisi.Controls.Add(this.txtAliciFormHesapAdi, 1, 2);
            this.tableAliciBilgisi.Controls.Add(this.label4, 0, 2);
            this.tableAliciBilgisi.Controls.Add(this.txtAliciFormSube, 2, 4);
            this.tableAliciBilgisi.Controls.Add(this.btnAliciFormSube, 1, 4);
            this.tableAliciBilgisi.Controls.Add(this.txtAliciFormBanka, 2, 3);
            this.tableAliciBilgisi.Controls.Add(this.label3, 0, 6);
            this.tableAliciBilgisi.Controls.Add(this.label2, 0, 4);
            this.tableAliciBilgisi.Controls.Add(this.label1, 0, 3);
            this.tableAliciBilgisi.Controls.Add(this.btnAliciFormBanka, 1, 3);
            this.tableAliciBilgisi.Controls.Add(this.panel1, 1, 6);
            this.tableAliciBilgisi.Controls.Add(this.btnAliciFormVergiDaire, 1, 8);
            this.tableAliciBilgisi.Controls.Add(this.txtAliciFormVergiNo, 1, 9);
            this.tableAliciBilgisi.Controls.Add(this.txtAliciFormEmail, 1, 11);
            this.tableAliciBilgisi.Controls.Add(this.txtAliciFormIBAN, 1, 7);
            this.tableAliciBilgisi.Controls.Add(this.label10, 1, 1);
            this.tableAliciBilgisi.Controls.Add(this.txtAliciFormKod, 1, 0);
            this.tableAliciBilgisi.Controls.Add(this.cmbHesapTipi, 1, 5);
            this.tableAliciBilgisi.ForeColor = System.Drawing.Color.Black;
            this.tableAliciBilgisi.Location = new System.Drawing.Point(6, 19);
            this.tableAliciBilgisi.Name = "tableAliciBilgisi";
            this.tableAliciBilgisi.RowCount = 12;
            this.tableAliciBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableAliciBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableAliciBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableAliciBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableAliciBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableAliciBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableAliciBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableAliciBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableAliciBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableAliciBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableAliciBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableAliciBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableAliciBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableAliciBilgisi.Size = new System.Drawing.Size(655, 404);
            this.tableAliciBilgisi.TabIndex = 0;
            // 
            // txtAliciFormTCKNo
            // 
            this.tableAliciBilgisi.SetColumnSpan(this.txtAliciFormTCKNo, 2);
            this.txtAliciFormTCKNo.Location = new System.Drawing.Point(183, 338);
            this.txtAliciFormTCKNo.MaxLength = 16;
            this.txtAliciFormTCKNo.Name = "txtAliciFormTCKNo";
            this.txtAliciFormTCKNo.Size = new System.Drawing.Size(469, 20);
            this.txtAliciFormTCKNo.TabIndex = 31;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.Location = new System.Drawing.Point(3, 335);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(174, 35);
            this.label11.TabIndex = 37;
            this.label11.Text = "TC Kimlik No";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelHesapTipi
            // 
            this.labelHesapTipi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHesapTipi.Location = new System.Drawing.Point(3, 160);
            this.labelHesapTipi.Name = "labelHesapTipi";
            this.labelHesapTipi.Size = new System.Drawing.Size(174, 35);
            this.labelHesapTipi.TabIndex = 36;
            this.labelHesapTipi.Text = "Hesap Tipi";
            this.labelHesapTipi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Location = new System.Drawing.Point(3, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(174, 35);
            this.label9.TabIndex = 34;
            this.label9.Text = "Kod*";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Location = new System.Drawing.Point(3, 230);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(174, 35);
            this.label8.TabIndex = 0;
            this.label8.Text = "IBAN";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(3, 370);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(174, 35);
            this.label7.TabIndex = 0;
            this.label7.Text = "Email";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(3, 300);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(174, 35);
            this.label6.TabIndex = 0;
            this.label6.Text = "Vergi Numarası";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAliciFormVergiDaire
            // 
            this.txtAliciFormVergiDaire.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAliciFormVergiDaire.BackColor = System.Drawing.Color.White;
            this.txtAliciFormVergiDaire.ForeColor = System.Drawing.Color.Black;
            this.txtAliciFormVergiDaire.Location = new System.Drawing.Point(218, 268);
            this.txtAliciFormVergiDaire.MaxLength = 30;
            this.txtAliciFormVergiDaire.Name = "txtAliciFormVergiDaire";
            this.txtAliciFormVergiDaire.Size = new System.Drawing.Size(434, 20);
            this.txtAliciFormVergiDaire.TabIndex = 29;
            this.txtAliciFormVergiDaire.TextChanged += new System.EventHandler(this.TextChanged);
            this.txtAliciFormVergiDaire.Enter += new System.EventHandler(this.txtAliciFormVergiDaire_Enter);
            this.txtAliciFormVergiDaire.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAliciFormVergiDaire_KeyDown);
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(3, 265);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(174, 35);
            this.label5.TabIndex = 0;
            this.label5.Text = "Vergi Daire Kodu / Adı";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAliciFormHesapAdi
            // 
            this.txtAliciFormHesapAdi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableAliciBilgisi.SetColumnSpan(this.txtAliciFormHesapAdi, 2);
            this.txtAliciFormHesapAdi.Location = new System.Drawing.Point(183, 58);
            this.txtAliciFormHesapAdi.Name = "txtAliciFormHesapAdi";
            this.txtAliciFormHesapAdi.Size = new System.Drawing.Size(469, 20);
            this.txtAliciFormHesapAdi.TabIndex = 19;
            this.txtAliciFormHesapAdi.TextChanged += new System.EventHandler(this.TextChanged);
            this.txtAliciFormHesapAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_Key);
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(3, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(174, 35);
            this.label4.TabIndex = 0;
            this.label4.Text = "Adı";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAliciFormSube
            // 
            this.txtAliciFormSube.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAliciFormSube.BackColor = System.Drawing.Color.White;
            this.txtAliciFormSube.Enabled = false;
            this.txtAliciFormSube.ForeColor = System.Drawing.Color.Black;
            this.txtAliciFormSube.Location = new System.Drawing.Point(218, 128);
            this.txtAliciFormSube.Name = "txtAliciFormSube";
            this.txtAliciFormSube.Size = new System.Drawing.Size(434, 20);
            this.txtAliciFormSube.TabIndex = 23;
            this.txtAliciFormSube.TextChanged += new System.EventHandler(this.AutoFillHesapNoIBAN);
            this.txtAliciFormSube.Enter += new System.EventHandler(this.txtAliciFormSube_Enter);
            this.txtAliciFormSube.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAliciFormSube_KeyDown);
            // 
            // btnAliciFormSube
            // 
            this.btnAliciFormSube.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnAliciFormSube.BackColor = System.Drawing.Color.Transparent;
            this.btnAliciFormSube.Enabled = false;
            this.btnAliciFormSube.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAliciFormSube.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnAliciFormSube.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnAliciFormSube.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAliciFormSube.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnAliciFormSube.ForeColor = System.Drawing.Color.Black;
            this.btnAliciFormSube.Image = global::CalveZa.Properties.Resources._45;
            this.btnAliciFormSube.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAliciFormSube.Location = new System.Drawing.Point(184, 128);
            this.btnAliciFormSube.Name = "btnAliciFormSube";
            this.btnAliciFormSube.Size = new System.Drawing.Size(28, 28);
            this.btnAliciFormSube.TabIndex = 22;
            this.btnAliciFormSube.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAliciFormSube.UseVisualStyleBackColor = false;
            this.btnAliciFormSube.Click += new System.EventHandler(this.btnAliciFormSube_Click);
            // 
            // txtAliciFormBanka
            // 
            this.txtAliciFormBanka.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAliciFormBanka.BackColor = System.Drawing.Color.White;
            this.txtAliciFormBanka.ForeColor = System.Drawing.Color.Black;
            this.txtAliciFormBanka.Location = new System.Drawing.Point(218, 93);
            this.txtAliciFormBanka.Name = "txtAliciFormBanka";
            this.txtAliciFormBanka.Size = new System.Drawing.Size(434, 20);
            this.txtAliciFormBanka.TabIndex = 21;
            this.txtAliciFormBanka.Enter += new System.EventHandler(this.txtAliciFormBanka_Enter);
            this.txtAliciFormBanka.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAliciFormBanka_KeyDown);
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(3, 195);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(174, 35);
            this.label3.TabIndex = 0;
            this.label3.Text = "Hesap No";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 125);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(174, 35);
            this.label2.TabIndex = 0;
            this.label2.Text = "Şube";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(3, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(174, 35);
            this.label1.TabIndex = 0;
            this.label1.Text = "Banka";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAliciFormBanka
            // 
            this.btnAliciFormBanka.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnAliciFormBanka.BackColor = System.Drawing.Color.Transparent;
            this.btnAliciFormBanka.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAliciFormBanka.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnAliciFormBanka.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnAliciFormBanka.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAliciFormBanka.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnAliciFormBanka.ForeColor = System.Drawing.Color.Black;
            this.btnAliciFormBanka.Image = global::CalveZa.Properties.Resources._45;
            this.btnAliciFormBanka.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAliciFormBanka.Location = new System.Drawing.Point(184, 93);
            this.btnAliciFormBanka.Name = "btnAliciFormBanka";
            this.btnAliciFormBanka.Size = new System.Drawing.Size(28, 28);
            this.btnAliciFormBanka.TabIndex = 20;
            this.btnAliciFormBanka.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAliciFormBanka.UseVisualStyleBackColor = false;
            this.btnAliciFormBanka.Click += new System.EventHandler(this.btnAliciFormBanka_Click);
            // 
            // panel1
            // 
            this.tableAliciBilgisi.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this.txtAliciFormHesapNo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(183, 198);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(469, 29);
            this.panel1.TabIndex = 24;
            // 
            // txtAliciFormHesapNo
            // 
            this.txtAliciFormHesapNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAliciFormHesapNo.Location = new System.Drawing.Point(0, 0);
            this.txtAliciFormHesapNo.MaxLength = 19;
            this.txtAliciFormHesapNo.Name = "txtAliciFormHesapNo";
            this.txtAliciFormHesapNo.Size = new System.Drawing.Size(469, 20);
            this.txtAliciFormHesapNo.TabIndex = 26;
            this.txtAliciFormHesapNo.TextChanged += new System.EventHandler(this.AutoFillHesapNoIBAN);
            this.txtAliciFormHesapNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_Key);
            // 
            // btnAliciFormVergiDaire
            // 
            this.btnAliciFormVergiDaire.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnAliciFormVergiDaire.BackColor = System.Drawing.Color.Transparent;
            this.btnAliciFormVergiDaire.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAliciFormVergiDaire.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnAliciFormVergiDaire.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnAliciFormVergiDaire.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAliciFormVergiDaire.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnAliciFormVergiDaire.ForeColor = System.Drawing.Color.Black;
            this.btnAliciFormVergiDaire.Image = global::CalveZa.Properties.Resources._45;
            this.btnAliciFormVergiDaire.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAliciFormVergiDaire.Location = new System.Drawing.Point(184, 268);
            this.btnAliciFormVergiDaire.Name = "btnAliciFormVergiDaire";
            this.btnAliciFormVergiDaire.Size = new System.Drawing.Size(28, 28);
            this.btnAliciFormVergiDaire.TabIndex = 28;
            this.btnAliciFormVergiDaire.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAliciFormVergiDaire.UseVisualStyleBackColor = false;
            this.btnAliciFormVergiDaire.Click += new System.EventHandler(this.btnAliciFormVergiDaire_Click);
            // 
            // txtAliciFormVergiNo
            // 
            this.txtAliciFormVergiNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableAliciBilgisi.SetColumnSpan(this.txtAliciFormVergiNo, 2);
            this.txtAliciFormVergiNo.Location = new System.Drawing.Point(183, 303);
            this.txtAliciFormVergiNo.MaxLength = 11;
            this.txtAliciFormVergiNo.Name = "txtAliciFormVergiNo";
            this.txtAliciFormVergiNo.Size = new System.Drawing.Size(469, 20);
            this.txtAliciFormVergiNo.TabIndex = 30;
            this.txtAliciFormVergiNo.TextChanged += new System.EventHandler(this.TextChanged);
            this.txtAliciFormVergiNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_Key);
            this.txtAliciFormVergiNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAliciFormVergiNo_KeyPress);
            // 
            // txtAliciFormEmail
            // 
            this.txtAliciFormEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableAliciBilgisi.SetColumnSpan(this.txtAliciFormEmail, 2);
            this.txtAliciFormEmail.Location = new System.Drawing.Point(183, 373);
            this.txtAliciFormEmail.MaxLength = 200;
            this.txtAliciFormEmail.Name = "txtAliciFormEmail";
            this.txtAliciFormEmail.Size = new System.Drawing.Size(469, 20);
            this.txtAliciFormEmail.TabIndex = 32;
            this.txtAliciFormEmail.TextChanged += new System.EventHandler(this.TextChanged);
            this.txtAliciFormEmail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_Key);
            // 
            // txtAliciFormIBAN
            // 
            this.txtAliciFormIBAN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableAliciBilgisi.SetColumnSpan(this.txtAliciFormIBAN, 2);
            this.txtAliciFormIBAN.Location = new System.Drawing.Point(183, 233);
            this.txtAliciFormIBAN.MaxLength = 26;
            this.txtAliciFormIBAN.Name = "txtAliciFormIBAN";
            this.txtAliciFormIBAN.Size = new System.Drawing.Size(469, 20);
            this.txtAliciFormIBAN.TabIndex = 27;
            this.txtAliciFormIBAN.TextChanged += new System.EventHandler(this.AutoFillHesapNoIBAN);
            this.txtAliciFormIBAN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_Key);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableAliciBilgisi.SetColumnSpan(this.label10, 2);
            this.label10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label10.Location = new System.Drawing.Point(183, 35);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(469, 20);
            this.label10.TabIndex = 0;
            this.label10.Text = "*Dilerseniz bu alandaki kodu şirketinizin alıcılarınıza vermiş olduğu kod numaras" +
                "ını ile değiştirebilirsiniz";
            // 
            // txtAliciFormKod
            // 
            this.txtAliciFormKod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableAliciBilgisi.SetColumnSpan(this.txtAliciFormKod, 2);
            this.txtAliciFormKod.Location = new System.Drawing.Point(183, 3);
            this.txtAliciFormKod.Name = "txtAliciFormKod";
            this.txtAliciFormKod.Size = new System.Drawing.Size(469, 20);
            this.txtAliciFormKod.TabIndex = 18;
            this.txtAliciFormKod.TextChanged += new System.EventHandler(this.TextChanged);
            this.txtAliciFormKod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_Key);
            // 
            // cmbHesapTipi
            // 
            this.cmbHesapTipi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbHesapTipi.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbHesapTipi.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tableAliciBilgisi.SetColumnSpan(this.cmbHesapTipi, 2);
            this.cmbHesapTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHesapTipi.FormattingEnabled = true;
            this.cmbHesapTipi.Items.AddRange(new object[] {
            "TRY"});
            this.cmbHesapTipi.Location = new System.Drawing.Point(183, 163);
            this.cmbHesapTipi.Name = "cmbHesapTipi";
            this.cmbHesapTipi.Size = new System.Drawing.Size(469, 21);
            this.cmbHesapTipi.TabIndex = 35;
            // 
            // AliciForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupAlici);
            this.Name = "AliciForm";
            this.Size = new System.Drawing.Size(667, 545);
            this.Load += new System.EventHandler(this.AliciForm_Load);
            this.groupAlici.ResumeLayout(false);
            this.tableAliciBilgisi.ResumeLayout(false);
            this.tableAliciBilgisi.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupAlici;
        private System.Windows.Forms.Label lblAliciFormError;
        private System.Windows.Forms.TableLayoutPanel tableAliciBilgisi;
        private System.Windows.Forms.Button btnAliciFormIptal;
        private System.Windows.Forms.Button btnAliciFormKaydet;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnAliciFormBanka;
        private System.Windows.Forms.TextBox txtAliciFormBanka;
        private System.Windows.Forms.Button btnAliciFormSube;
        private System.Windows.Forms.TextBox txtAliciFormSube;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtAliciFormHesapNo;
        private System.Windows.Forms.TextBox txtAliciFormHesapAdi;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtAliciFormVergiDaire;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnAliciFormVergiDaire;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtAliciFormEmail;
        private System.Windows.Forms.TextBox txtAliciFormVergiNo;
        private System.Windows.Forms.TextBox txtAliciFormIBAN;
        private System.Windows.Forms.TextBox txtAliciFormKod;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labelHesapTipi;
        private System.Windows.Forms.ComboBox cmbHesapTipi;
        private System.Windows.Forms.TextBox txtAliciFormTCKNo;
        private System.Windows.Forms.Label label11;
    }
}
