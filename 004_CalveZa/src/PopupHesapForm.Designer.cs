namespace CalveZa
{
    partial class PopupHesapForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.cmbPopupGonderenHesap = new System.Windows.Forms.ComboBox();
            this.btnPopupGonderenHesapIptal = new System.Windows.Forms.Button();
            this.btnPopupGonderenHesapKaydet = new System.Windows.Forms.Button();
            this.lblToplam = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 10F);
            this.label1.Location = new System.Drawing.Point(12, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(210, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Lütfen Gönderen Hesap seçiniz.";
            // 
            // cmbPopupGonderenHesap
            // 
            this.cmbPopupGonderenHesap.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPopupGonderenHesap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPopupGonderenHesap.FormattingEnabled = true;
            this.cmbPopupGonderenHesap.IntegralHeight = false;
            this.cmbPopupGonderenHesap.Location = new System.Drawing.Point(15, 53);
            this.cmbPopupGonderenHesap.Name = "cmbPopupGonderenHesap";
            this.cmbPopupGonderenHesap.Size = new System.Drawing.Size(540, 21);
            this.cmbPopupGonderenHesap.TabIndex = 8;
            this.cmbPopupGonderenHesap.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPopupGonderenHesap_KeyDown);
            // 
            // btnPopupGonderenHesapIptal
            // 
            this.btnPopupGonderenHesapIptal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPopupGonderenHesapIptal.BackColor = System.Drawing.Color.Transparent;
            this.btnPopupGonderenHesapIptal.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnPopupGonderenHesapIptal.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(100, 172, 213, 232);
            this.btnPopupGonderenHesapIptal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(51, 172, 213, 232);
            this.btnPopupGonderenHesapIptal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPopupGonderenHesapIptal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnPopupGonderenHesapIptal.ForeColor = System.Drawing.Color.Black;
            this.btnPopupGonderenHesapIptal.Image = global::CalveZa.Properties.Resources._01;
            this.btnPopupGonderenHesapIptal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPopupGonderenHesapIptal.Location = new System.Drawing.Point(488, 80);
            this.btnPopupGonderenHesapIptal.Name = "btnPopupGonderenHesapIptal";
            this.btnPopupGonderenHesapIptal.Size = new System.Drawing.Size(67, 34);
            this.btnPopupGonderenHesapIptal.TabIndex = 65;
            this.btnPopupGonderenHesapIptal.Text = "&İptal";
            this.btnPopupGonderenHesapIptal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPopupGonderenHesapIptal.UseVisualStyleBackColor = false;
            this.btnPopupGonderenHesapIptal.Click += new System.EventHandler(this.btnPopupGonderenHesapIptal_Click);
            // 
            // btnPopupGonderenHesapKaydet
            // 
            this.btnPopupGonderenHesapKaydet.BackColor = System.Drawing.Color.Transparent;
            this.btnPopupGonderenHesapKaydet.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnPopupGonderenHesapKaydet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(100, 172, 213, 232);
            this.btnPopupGonderenHesapKaydet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(51, 172, 213, 232);
            this.btnPopupGonderenHesapKaydet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPopupGonderenHesapKaydet.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnPopupGonderenHesapKaydet.ForeColor = System.Drawing.Color.Black;
            this.btnPopupGonderenHesapKaydet.Image = global::CalveZa.Properties.Resources._021;
            this.btnPopupGonderenHesapKaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPopupGonderenHesapKaydet.Location = new System.Drawing.Point(15, 80);
            this.btnPopupGonderenHesapKaydet.Name = "btnPopupGonderenHesapKaydet";
            this.btnPopupGonderenHesapKaydet.Size = new System.Drawing.Size(65, 34);
            this.btnPopupGonderenHesapKaydet.TabIndex = 64;
            this.btnPopupGonderenHesapKaydet.Text = "&Seç";
            this.btnPopupGonderenHesapKaydet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPopupGonderenHesapKaydet.UseVisualStyleBackColor = false;
            this.btnPopupGonderenHesapKaydet.Click += new System.EventHandler(this.btnPopupGonderenHesapKaydet_Click);
            // 
            // lblToplam
            // 
            this.lblToplam.AutoSize = true;
            this.lblToplam.Font = new System.Drawing.Font("Arial", 10F);
            this.lblToplam.Location = new System.Drawing.Point(12, 9);
            this.lblToplam.Name = "lblToplam";
            this.lblToplam.Size = new System.Drawing.Size(199, 16);
            this.lblToplam.TabIndex = 69;
            this.lblToplam.Text = " TL tutarındaki işlemleriniz için;";
            // 
            // PopupHesapForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(569, 122);
            this.ControlBox = false;
            this.Controls.Add(this.lblToplam);
            this.Controls.Add(this.btnPopupGonderenHesapIptal);
            this.Controls.Add(this.btnPopupGonderenHesapKaydet);
            this.Controls.Add(this.cmbPopupGonderenHesap);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "PopupHesapForm";
            this.Load += new System.EventHandler(this.PopupHesapForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbPopupGonderenHesap;
        private System.Windows.Forms.Button btnPopupGonderenHesapIptal;
        private System.Windows.Forms.Button btnPopupGonderenHesapKaydet;
        private System.Windows.Forms.Label lblToplam;
    }
}
