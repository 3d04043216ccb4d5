namespace CalveZa
{
    partial class AltKullaniciForm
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
            this.groupAltKullanici = new System.Windows.Forms.GroupBox();
            this.lblAltKullaniciFormError = new System.Windows.Forms.Label();
            this.btnAltKullaniciFormIptal = new System.Windows.Forms.Button();
            this.btnAltKullaniciFormKaydet = new System.Windows.Forms.Button();
            this.tableAltKullaniciBilgisi = new System.Windows.Forms.TableLayoutPanel();
            this.cmbAltKullaniciDurum = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAltKullaniciAdi = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAltKullaniciSifreTekrar = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAltKullaniciSifre = new System.Windows.Forms.TextBox();
            this.cmbAltKullaniciYetki = new System.Windows.Forms.ComboBox();
            this.groupAltKullanici.SuspendLayout();
            this.tableAltKullaniciBilgisi.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupAltKullanici
            // 
            this.groupAltKullanici.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupAltKullanici.BackColor = System.Drawing.Color.Transparent;
            this.groupAltKullanici.Controls.Add(this.lblAltKullaniciFormError);
            this.groupAltKullanici.Controls.Add(this.btnAltKullaniciFormIptal);
            this.groupAltKullanici.Controls.Add(this.btnAltKullaniciFormKaydet);
            this.groupAltKullanici.Controls.Add(this.tableAltKullaniciBilgisi);
            this.groupAltKullanici.ForeColor = System.Drawing.Color.DimGray;
            this.groupAltKullanici.Location = new System.Drawing.Point(0, 0);
            this.groupAltKullanici.Margin = new System.Windows.Forms.Padding(0);
            this.groupAltKullanici.Name = "groupAltKullanici";
            this.groupAltKullanici.Size = new System.Drawing.Size(561, 238);
            this.groupAltKullanici.TabIndex = 6;
            this.groupAltKullanici.TabStop = false;
            this.groupAltKullanici.Text = "Yeni Kullanıcı";
            // 
            // lblAltKullaniciFormError
            // 
            this.lblAltKullaniciFormError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAltKullaniciFormError.ForeColor = System.Drawing.Color.Red;
            this.lblAltKullaniciFormError.Location = new System.Drawing.Point(6, 211);
            this.lblAltKullaniciFormError.Name = "lblAltKullaniciFormError";
            this.lblAltKullaniciFormError.Size = new System.Drawing.Size(380, 20);
            this.lblAltKullaniciFormError.TabIndex = 7;
            // 
            // btnAltKullaniciFormIptal
            // 
            this.btnAltKullaniciFormIptal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAltKullaniciFormIptal.BackColor = System.Drawing.Color.Transparent;
            this.btnAltKullaniciFormIptal.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAltKullaniciFormIptal.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnAltKullaniciFormIptal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnAltKullaniciFormIptal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAltKullaniciFormIptal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnAltKullaniciFormIptal.ForeColor = System.Drawing.Color.Black;
            this.btnAltKullaniciFormIptal.Image = global::CalveZa.Properties.Resources._01;
            this.btnAltKullaniciFormIptal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAltKullaniciFormIptal.Location = new System.Drawing.Point(488, 200);
            this.btnAltKullaniciFormIptal.Name = "btnAltKullaniciFormIptal";
            this.btnAltKullaniciFormIptal.Size = new System.Drawing.Size(67, 32);
            this.btnAltKullaniciFormIptal.TabIndex = 7;
            this.btnAltKullaniciFormIptal.Text = "İ&ptal";
            this.btnAltKullaniciFormIptal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAltKullaniciFormIptal.UseVisualStyleBackColor = false;
            this.btnAltKullaniciFormIptal.Click += new System.EventHandler(this.btnAltKullaniciFormIptal_Click);
            // 
            // btnAltKullaniciFormKaydet
            // 
            this.btnAltKullaniciFormKaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAltKullaniciFormKaydet.BackColor = System.Drawing.Color.Transparent;
            this.btnAltKullaniciFormKaydet.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAltKullaniciFormKaydet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnAltKullaniciFormKaydet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnAltKullaniciFormKaydet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAltKullaniciFormKaydet.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnAltKullaniciFormKaydet.ForeColor = System.Drawing.Color.Black;
            this.btnAltKullaniciFormKaydet.Image = global::CalveZa.Properties.Resources._021;
            this.btnAltKullaniciFormKaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAltKullaniciFormKaydet.Location = new System.Drawing.Point(392, 200);
            this.btnAltKullaniciFormKaydet.Name = "btnAltKullaniciFormKaydet";
            this.btnAltKullaniciFormKaydet.Size = new System.Drawing.Size(90, 32);
            this.btnAltKullaniciFormKaydet.TabIndex = 6;
            this.btnAltKullaniciFormKaydet.Text = "&Kaydet";
            this.btnAltKullaniciFormKaydet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAltKullaniciFormKaydet.UseVisualStyleBackColor = false;
            this.btnAltKullaniciFormKaydet.Click += new System.EventHandler(this.btnAltKullaniciFormKaydet_Click);
            // 
            // tableAltKullaniciBilgisi
            // 
            this.tableAltKullaniciBilgisi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableAltKullaniciBilgisi.ColumnCount = 2;
            this.tableAltKullaniciBilgisi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableAltKullaniciBilgisi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableAltKullaniciBilgisi.Controls.Add(this.cmbAltKullaniciDurum, 1, 4);
            this.tableAltKullaniciBilgisi.Controls.Add(this.label8, 0, 4);
            this.tableAltKullaniciBilgisi.Controls.Add(this.label7, 0, 3);
            this.tableAltKullaniciBilgisi.Controls.Add(this.label6, 0, 1);
            this.tableAltKullaniciBilgisi.Controls.Add(this.txtAltKullaniciAdi, 1, 0);
            this.tableAltKullaniciBilgisi.Controls.Add(this.label4, 0, 0);
            this.tableAltKullaniciBilgisi.Controls.Add(this.txtAltKullaniciSifreTekrar, 1, 3);
            this.tableAltKullaniciBilgisi.Controls.Add(this.label1, 0, 2);
            this.tableAltKullaniciBilgisi.Controls.Add(this.txtAltKullaniciSifre, 1, 2);
            this.tableAltKullaniciBilgisi.Controls.Add(this.cmbAltKullaniciYetki, 1, 1);
            this.tableAltKullaniciBilgisi.ForeColor = System.Drawing.Color.Black;
            this.tableAltKullaniciBilgisi.Location = new System.Drawing.Point(6, 19);
            this.tableAltKullaniciBilgisi.Name = "tableAltKullaniciBilgisi";
            this.tableAltKullaniciBilgisi.RowCount = 5;
            this.tableAltKullaniciBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableAltKullaniciBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableAltKullaniciBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableAltKullaniciBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableAltKullaniciBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableAltKullaniciBilgisi.Size = new System.Drawing.Size(549, 175);
            this.tableAltKullaniciBilgisi.TabIndex = 0;
            // 
            // cmbAltKullaniciDurum
            // 
            this.cmbAltKullaniciDurum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAltKullaniciDurum.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAltKullaniciDurum.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAltKullaniciDurum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAltKullaniciDurum.FormattingEnabled = true;
            this.cmbAltKullaniciDurum.Items.AddRange(new object[] {
            "Açık",
            "Blokeli"});
            this.cmbAltKullaniciDurum.Location = new System.Drawing.Point(183, 143);
            this.cmbAltKullaniciDurum.Name = "cmbAltKullaniciDurum";
            this.cmbAltKullaniciDurum.Size = new System.Drawing.Size(363, 21);
            this.cmbAltKullaniciDurum.TabIndex = 5;
            this.cmbAltKullaniciDurum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_Key);
            this.cmbAltKullaniciDurum.TextChanged += new System.EventHandler(this.TextChanged);
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Location = new System.Drawing.Point(3, 140);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(174, 35);
            this.label8.TabIndex = 30;
            this.label8.Text = "Durum";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(3, 105);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(174, 35);
            this.label7.TabIndex = 29;
            this.label7.Text = "Şifre Tekrarı";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(3, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(174, 35);
            this.label6.TabIndex = 28;
            this.label6.Text = "Yetki";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAltKullaniciAdi
            // 
            this.txtAltKullaniciAdi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAltKullaniciAdi.Location = new System.Drawing.Point(183, 3);
            this.txtAltKullaniciAdi.MaxLength = 25;
            this.txtAltKullaniciAdi.Name = "txtAltKullaniciAdi";
            this.txtAltKullaniciAdi.Size = new System.Drawing.Size(363, 20);
            this.txtAltKullaniciAdi.TabIndex = 1;
            this.txtAltKullaniciAdi.TextChanged += new System.EventHandler(this.TextChanged);
            this.txtAltKullaniciAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_Key);
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(174, 35);
            this.label4.TabIndex = 23;
            this.label4.Text = "Kullanıcı Adı";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAltKullaniciSifreTekrar
            // 
            this.txtAltKullaniciSifreTekrar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAltKullaniciSifreTekrar.Location = new System.Drawing.Point(183, 108);
            this.txtAltKullaniciSifreTekrar.MaxLength = 25;
            this.txtAltKullaniciSifreTekrar.Name = "txtAltKullaniciSifreTekrar";
            this.txtAltKullaniciSifreTekrar.PasswordChar = '*';
            this.txtAltKullaniciSifreTekrar.Size = new System.Drawing.Size(363, 20);
            this.txtAltKullaniciSifreTekrar.TabIndex = 4;
            this.txtAltKullaniciSifreTekrar.TextChanged += new System.EventHandler(this.TextChanged);
            this.txtAltKullaniciSifreTekrar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_Key);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(3, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(174, 35);
            this.label1.TabIndex = 33;
            this.label1.Text = "Şifre";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAltKullaniciSifre
            // 
            this.txtAltKullaniciSifre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAltKullaniciSifre.Location = new System.Drawing.Point(183, 73);
            this.txtAltKullaniciSifre.MaxLength = 25;
            this.txtAltKullaniciSifre.Name = "txtAltKullaniciSifre";
            this.txtAltKullaniciSifre.PasswordChar = '*';
            this.txtAltKullaniciSifre.Size = new System.Drawing.Size(363, 20);
            this.txtAltKullaniciSifre.TabIndex = 3;
            this.txtAltKullaniciSifre.TextChanged += new System.EventHandler(this.TextChanged);
            this.txtAltKullaniciSifre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_Key);
            // 
            // cmbAltKullaniciYetki
            // 
            this.cmbAltKullaniciYetki.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAltKullaniciYetki.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAltKullaniciYetki.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAltKullaniciYetki.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAltKullaniciYetki.FormattingEnabled = true;
            this.cmbAltKullaniciYetki.Items.AddRange(new object[] {
            "Giriş",
            "Tam"});
            this.cmbAltKullaniciYetki.Location = new System.Drawing.Point(183, 38);
            this.cmbAltKullaniciYetki.Name = "cmbAltKullaniciYetki";
            this.cmbAltKullaniciYetki.Size = new System.Drawing.Size(363, 21);
            this.cmbAltKullaniciYetki.TabIndex = 2;
            this.cmbAltKullaniciYetki.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_Key);
            this.cmbAltKullaniciYetki.TextChanged += new System.EventHandler(this.TextChanged);
            // 
            // AltKullaniciForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupAltKullanici);
            this.Name = "AltKullaniciForm";
            this.Size = new System.Drawing.Size(561, 238);
            this.Load += new System.EventHandler(this.AltKullaniciForm_Load);
            this.groupAltKullanici.ResumeLayout(false);
            this.tableAltKullaniciBilgisi.ResumeLayout(false);
            this.tableAltKullaniciBilgisi.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupAltKullanici;
        private System.Windows.Forms.Button btnAltKullaniciFormIptal;
        private System.Windows.Forms.Button btnAltKullaniciFormKaydet;
        private System.Windows.Forms.TableLayoutPanel tableAltKullaniciBilgisi;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtAltKullaniciAdi;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtAltKullaniciSifreTekrar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAltKullaniciSifre;
        private System.Windows.Forms.ComboBox cmbAltKullaniciDurum;
        private System.Windows.Forms.Label lblAltKullaniciFormError;
        private System.Windows.Forms.ComboBox cmbAltKullaniciYetki;
    }
}
