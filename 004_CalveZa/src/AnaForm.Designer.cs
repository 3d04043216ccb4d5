namespace CalveZa
{
    partial class AnaForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.closeButton = new CalveZa.CloseButton();
            this.maximizeButton = new CalveZa.MaximizeButton();
            this.minimizeButton = new CalveZa.MinimizeButton();
            this.lblBaslik = new System.Windows.Forms.Label();
            this.lblKullanici = new System.Windows.Forms.Label();
            this.MenuPanel = new System.Windows.Forms.Panel();
            this.groupAyarlar = new System.Windows.Forms.GroupBox();
            this.btnAltKullanici = new System.Windows.Forms.Button();
            this.btnAltKullaniciDuzenle = new System.Windows.Forms.Button();
            this.btnAyarBilgileri = new System.Windows.Forms.Button();
            this.btnUpdatePritanex = new System.Windows.Forms.Button();
            this.btnUpdateLanratra = new System.Windows.Forms.Button();
            this.btnProgramBilgileri = new System.Windows.Forms.Button();
            this.groupEFTHavaleIslemleri = new System.Windows.Forms.GroupBox();
            this.btnIslemBilgileri = new System.Windows.Forms.Button();
            this.btnAliciBilgileri = new System.Windows.Forms.Button();
            this.groupFirmaIslemleri = new System.Windows.Forms.GroupBox();
            this.btnFirmaBilgileri = new System.Windows.Forms.Button();
            this.btnFirmaBilgileriYonetimi = new System.Windows.Forms.Button();
            this.IcerikPanel = new System.Windows.Forms.Panel();
            this.loginForm = new CalveZa.LoginForm();
            this.MenuPanel.SuspendLayout();
            this.groupAyarlar.SuspendLayout();
            this.groupFirmaIslemleri.SuspendLayout();
            this.groupEFTHavaleIslemleri.SuspendLayout();
            this.IcerikPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.Location = new System.Drawing.Point(970, 8);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(22, 22);
            this.closeButton.TabIndex = 0;
            // 
            // maximizeButton
            // 
            this.maximizeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maximizeButton.Location = new System.Drawing.Point(944, 8);
            this.maximizeButton.Name = "maximizeButton";
            this.maximizeButton.Size = new System.Drawing.Size(22, 22);
            this.maximizeButton.TabIndex = 1;
            // 
            // minimizeButton
            // 
            this.minimizeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.minimizeButton.Location = new System.Drawing.Point(918, 8);
            this.minimizeButton.Name = "minimizeButton";
            this.minimizeButton.Size = new System.Drawing.Size(22, 22);
            this.minimizeButton.TabIndex = 2;
            // 
            // lblBaslik
            // 
            this.lblBaslik.AutoSize = true;
            this.lblBaslik.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.lblBaslik.Location = new System.Drawing.Point(12, 8);
            this.lblBaslik.Name = "lblBaslik";
            this.lblBaslik.Size = new System.Drawing.Size(260, 22);
            this.lblBaslik.TabIndex = 3;
            this.lblBaslik.Text = "PRITANEX EFT/Havale";
            // 
            // lblKullanici
            // 
            this.lblKullanici.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKullanici.Font = new System.Drawing.Font("Arial", 9F);
            this.lblKullanici.Location = new System.Drawing.Point(620, 12);
            this.lblKullanici.Name = "lblKullanici";
            this.lblKullanici.Size = new System.Drawing.Size(290, 16);
            this.lblKullanici.TabIndex = 4;
            this.lblKullanici.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MenuPanel
            // 
            this.MenuPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.MenuPanel.Controls.Add(this.groupAyarlar);
            this.MenuPanel.Controls.Add(this.groupFirmaIslemleri);
            this.MenuPanel.Controls.Add(this.groupEFTHavaleIslemleri);
            this.MenuPanel.Location = new System.Drawing.Point(8, 40);
            this.MenuPanel.Name = "MenuPanel";
            this.MenuPanel.Size = new System.Drawing.Size(200, 652);
            this.MenuPanel.TabIndex = 5;
            this.MenuPanel.Visible = false;
            // 
            // groupAyarlar
            // 
            this.groupAyarlar.Controls.Add(this.btnAltKullanici);
            this.groupAyarlar.Controls.Add(this.btnAltKullaniciDuzenle);
            this.groupAyarlar.Controls.Add(this.btnAyarBilgileri);
            this.groupAyarlar.Controls.Add(this.btnUpdatePritanex);
            this.groupAyarlar.Controls.Add(this.btnUpdateLanratra);
            this.groupAyarlar.Controls.Add(this.btnProgramBilgileri);
            this.groupAyarlar.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupAyarlar.Name = "groupAyarlar";
            this.groupAyarlar.Size = new System.Drawing.Size(200, 240);
            this.groupAyarlar.TabIndex = 0;
            this.groupAyarlar.TabStop = false;
            this.groupAyarlar.Text = "Ayarlar";
            // 
            // btnAltKullanici
            // 
            this.btnAltKullanici.Image = global::CalveZa.Properties.Resources._39;
            this.btnAltKullanici.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAltKullanici.Location = new System.Drawing.Point(8, 20);
            this.btnAltKullanici.Name = "btnAltKullanici";
            this.btnAltKullanici.Size = new System.Drawing.Size(184, 30);
            this.btnAltKullanici.TabIndex = 0;
            this.btnAltKullanici.Text = "Yeni Alt Kullanıcı";
            this.btnAltKullanici.UseVisualStyleBackColor = true;
            this.btnAltKullanici.Click += new System.EventHandler(this.btnAltKullanici_Click);
            // 
            // btnAltKullaniciDuzenle
            // 
            this.btnAltKullaniciDuzenle.Image = global::CalveZa.Properties.Resources._50;
            this.btnAltKullaniciDuzenle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAltKullaniciDuzenle.Location = new System.Drawing.Point(8, 55);
            this.btnAltKullaniciDuzenle.Name = "btnAltKullaniciDuzenle";
            this.btnAltKullaniciDuzenle.Size = new System.Drawing.Size(184, 30);
            this.btnAltKullaniciDuzenle.TabIndex = 1;
            this.btnAltKullaniciDuzenle.Text = "Alt Kullanıcı Düzenle";
            this.btnAltKullaniciDuzenle.UseVisualStyleBackColor = true;
            this.btnAltKullaniciDuzenle.Click += new System.EventHandler(this.btnAltKullaniciDuzenle_Click);
            // 
            // btnAyarBilgileri
            // 
            this.btnAyarBilgileri.Image = global::CalveZa.Properties.Resources._22;
            this.btnAyarBilgileri.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAyarBilgileri.Location = new System.Drawing.Point(8, 90);
            this.btnAyarBilgileri.Name = "btnAyarBilgileri";
            this.btnAyarBilgileri.Size = new System.Drawing.Size(184, 30);
            this.btnAyarBilgileri.TabIndex = 2;
            this.btnAyarBilgileri.Text = "Ayarlar";
            this.btnAyarBilgileri.UseVisualStyleBackColor = true;
            this.btnAyarBilgileri.Click += new System.EventHandler(this.btnAyarBilgileri_Click);
            // 
            // btnUpdatePritanex
            // 
            this.btnUpdatePritanex.Image = global::CalveZa.Properties.Resources._28;
            this.btnUpdatePritanex.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdatePritanex.Location = new System.Drawing.Point(8, 125);
            this.btnUpdatePritanex.Name = "btnUpdatePritanex";
            this.btnUpdatePritanex.Size = new System.Drawing.Size(184, 30);
            this.btnUpdatePritanex.TabIndex = 3;
            this.btnUpdatePritanex.Text = "Banka/Şube Güncelle";
            this.btnUpdatePritanex.UseVisualStyleBackColor = true;
            this.btnUpdatePritanex.Click += new System.EventHandler(this.btnUpdatePritanex_Click);
            // 
            // btnUpdateLanratra
            // 
            this.btnUpdateLanratra.Image = global::CalveZa.Properties.Resources._28;
            this.btnUpdateLanratra.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdateLanratra.Location = new System.Drawing.Point(8, 160);
            this.btnUpdateLanratra.Name = "btnUpdateLanratra";
            this.btnUpdateLanratra.Size = new System.Drawing.Size(184, 30);
            this.btnUpdateLanratra.TabIndex = 4;
            this.btnUpdateLanratra.Text = "Veri Güncelle";
            this.btnUpdateLanratra.UseVisualStyleBackColor = true;
            this.btnUpdateLanratra.Click += new System.EventHandler(this.btnUpdateLanratra_Click);
            // 
            // btnProgramBilgileri
            // 
            this.btnProgramBilgileri.Image = global::CalveZa.Properties.Resources._16;
            this.btnProgramBilgileri.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnProgramBilgileri.Location = new System.Drawing.Point(8, 195);
            this.btnProgramBilgileri.Name = "btnProgramBilgileri";
            this.btnProgramBilgileri.Size = new System.Drawing.Size(184, 30);
            this.btnProgramBilgileri.TabIndex = 5;
            this.btnProgramBilgileri.Text = "Program Bilgileri";
            this.btnProgramBilgileri.UseVisualStyleBackColor = true;
            this.btnProgramBilgileri.Click += new System.EventHandler(this.btnProgramBilgileri_Click);
            // 
            // groupEFTHavaleIslemleri
            // 
            this.groupEFTHavaleIslemleri.Controls.Add(this.btnIslemBilgileri);
            this.groupEFTHavaleIslemleri.Controls.Add(this.btnAliciBilgileri);
            this.groupEFTHavaleIslemleri.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupEFTHavaleIslemleri.Name = "groupEFTHavaleIslemleri";
            this.groupEFTHavaleIslemleri.Size = new System.Drawing.Size(200, 95);
            this.groupEFTHavaleIslemleri.TabIndex = 2;
            this.groupEFTHavaleIslemleri.TabStop = false;
            this.groupEFTHavaleIslemleri.Text = "EFT/Havale İşlemleri";
            // 
            // btnIslemBilgileri
            // 
            this.btnIslemBilgileri.Image = global::CalveZa.Properties.Resources.Excel16;
            this.btnIslemBilgileri.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIslemBilgileri.Location = new System.Drawing.Point(8, 20);
            this.btnIslemBilgileri.Name = "btnIslemBilgileri";
            this.btnIslemBilgileri.Size = new System.Drawing.Size(184, 30);
            this.btnIslemBilgileri.TabIndex = 0;
            this.btnIslemBilgileri.Text = "Ödeme İşlemleri";
            this.btnIslemBilgileri.UseVisualStyleBackColor = true;
            this.btnIslemBilgileri.Click += new System.EventHandler(this.btnIslemBilgileri_Click);
            // 
            // btnAliciBilgileri
            // 
            this.btnAliciBilgileri.Image = global::CalveZa.Properties.Resources._10;
            this.btnAliciBilgileri.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAliciBilgileri.Location = new System.Drawing.Point(8, 55);
            this.btnAliciBilgileri.Name = "btnAliciBilgileri";
            this.btnAliciBilgileri.Size = new System.Drawing.Size(184, 30);
            this.btnAliciBilgileri.TabIndex = 1;
            this.btnAliciBilgileri.Text = "Alıcı Bilgileri";
            this.btnAliciBilgileri.UseVisualStyleBackColor = true;
            this.btnAliciBilgileri.Click += new System.EventHandler(this.btnAliciBilgileri_Click);
            // 
            // groupFirmaIslemleri
            // 
            this.groupFirmaIslemleri.Controls.Add(this.btnFirmaBilgileri);
            this.groupFirmaIslemleri.Controls.Add(this.btnFirmaBilgileriYonetimi);
            this.groupFirmaIslemleri.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupFirmaIslemleri.Name = "groupFirmaIslemleri";
            this.groupFirmaIslemleri.Size = new System.Drawing.Size(200, 95);
            this.groupFirmaIslemleri.TabIndex = 1;
            this.groupFirmaIslemleri.TabStop = false;
            this.groupFirmaIslemleri.Text = "Firma Hesapları";
            // 
            // btnFirmaBilgileri
            // 
            this.btnFirmaBilgileri.Image = global::CalveZa.Properties.Resources._43;
            this.btnFirmaBilgileri.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFirmaBilgileri.Location = new System.Drawing.Point(8, 20);
            this.btnFirmaBilgileri.Name = "btnFirmaBilgileri";
            this.btnFirmaBilgileri.Size = new System.Drawing.Size(184, 30);
            this.btnFirmaBilgileri.TabIndex = 0;
            this.btnFirmaBilgileri.Text = "Firma Bilgileri";
            this.btnFirmaBilgileri.UseVisualStyleBackColor = true;
            this.btnFirmaBilgileri.Click += new System.EventHandler(this.btnFirmaBilgileri_Click);
            // 
            // btnFirmaBilgileriYonetimi
            // 
            this.btnFirmaBilgileriYonetimi.Image = global::CalveZa.Properties.Resources._45;
            this.btnFirmaBilgileriYonetimi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFirmaBilgileriYonetimi.Location = new System.Drawing.Point(8, 55);
            this.btnFirmaBilgileriYonetimi.Name = "btnFirmaBilgileriYonetimi";
            this.btnFirmaBilgileriYonetimi.Size = new System.Drawing.Size(184, 30);
            this.btnFirmaBilgileriYonetimi.TabIndex = 1;
            this.btnFirmaBilgileriYonetimi.Text = "Hesap Yönetimi";
            this.btnFirmaBilgileriYonetimi.UseVisualStyleBackColor = true;
            this.btnFirmaBilgileriYonetimi.Click += new System.EventHandler(this.btnFirmaBilgileriYonetimi_Click);
            // 
            // IcerikPanel
            // 
            this.IcerikPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.IcerikPanel.Controls.Add(this.loginForm);
            this.IcerikPanel.Location = new System.Drawing.Point(216, 40);
            this.IcerikPanel.Name = "IcerikPanel";
            this.IcerikPanel.Size = new System.Drawing.Size(776, 652);
            this.IcerikPanel.TabIndex = 6;
            // 
            // loginForm
            // 
            this.loginForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loginForm.Name = "loginForm";
            this.loginForm.TabIndex = 0;
            this.loginForm.LoginError += new CalveZa.LoginForm.LoginErrorHandler(this.loginForm_LoginError);
            this.loginForm.LoginSuccess += new CalveZa.LoginForm.LoginSuccessHandler(this.loginForm_LoginSuccess);
            // 
            // AnaForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.IcerikPanel);
            this.Controls.Add(this.MenuPanel);
            this.Controls.Add(this.lblKullanici);
            this.Controls.Add(this.lblBaslik);
            this.Controls.Add(this.minimizeButton);
            this.Controls.Add(this.maximizeButton);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AnaForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRITANEX EFT/Havale";
            this.MenuPanel.ResumeLayout(false);
            this.groupAyarlar.ResumeLayout(false);
            this.groupFirmaIslemleri.ResumeLayout(false);
            this.groupEFTHavaleIslemleri.ResumeLayout(false);
            this.IcerikPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CalveZa.CloseButton closeButton;
        private CalveZa.MaximizeButton maximizeButton;
        private CalveZa.MinimizeButton minimizeButton;
        private System.Windows.Forms.Label lblBaslik;
        private System.Windows.Forms.Label lblKullanici;
        private System.Windows.Forms.Panel MenuPanel;
        private System.Windows.Forms.GroupBox groupAyarlar;
        private System.Windows.Forms.Button btnAltKullanici;
        private System.Windows.Forms.Button btnAltKullaniciDuzenle;
        private System.Windows.Forms.Button btnAyarBilgileri;
        private System.Windows.Forms.Button btnUpdatePritanex;
        private System.Windows.Forms.Button btnUpdateLanratra;
        private System.Windows.Forms.Button btnProgramBilgileri;
        private System.Windows.Forms.GroupBox groupEFTHavaleIslemleri;
        private System.Windows.Forms.Button btnIslemBilgileri;
        private System.Windows.Forms.Button btnAliciBilgileri;
        private System.Windows.Forms.GroupBox groupFirmaIslemleri;
        private System.Windows.Forms.Button btnFirmaBilgileri;
        private System.Windows.Forms.Button btnFirmaBilgileriYonetimi;
        private System.Windows.Forms.Panel IcerikPanel;
        private CalveZa.LoginForm loginForm;
    }
}
