namespace CalveZa
{
    partial class PopupFtpForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.lblPopupFtpDosya = new System.Windows.Forms.Label();
            this.btnPopupFtpGonder = new System.Windows.Forms.Button();
            this.btnPopupFtpIptal = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Talimat dosyası bankaya FTP ile gönderilsin mi?";
            // 
            // lblPopupFtpDosya
            // 
            this.lblPopupFtpDosya.AutoSize = true;
            this.lblPopupFtpDosya.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblPopupFtpDosya.Location = new System.Drawing.Point(12, 42);
            this.lblPopupFtpDosya.Name = "lblPopupFtpDosya";
            this.lblPopupFtpDosya.TabIndex = 1;
            // 
            // btnPopupFtpGonder
            // 
            this.btnPopupFtpGonder.Image = global::CalveZa.Properties.Resources._021;
            this.btnPopupFtpGonder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPopupFtpGonder.Location = new System.Drawing.Point(15, 75);
            this.btnPopupFtpGonder.Name = "btnPopupFtpGonder";
            this.btnPopupFtpGonder.Size = new System.Drawing.Size(100, 32);
            this.btnPopupFtpGonder.TabIndex = 2;
            this.btnPopupFtpGonder.Text = "Gönder";
            this.btnPopupFtpGonder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPopupFtpGonder.UseVisualStyleBackColor = true;
            this.btnPopupFtpGonder.Click += new System.EventHandler(this.btnPopupFtpGonder_Click);
            // 
            // btnPopupFtpIptal
            // 
            this.btnPopupFtpIptal.Image = global::CalveZa.Properties.Resources._01;
            this.btnPopupFtpIptal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPopupFtpIptal.Location = new System.Drawing.Point(325, 75);
            this.btnPopupFtpIptal.Name = "btnPopupFtpIptal";
            this.btnPopupFtpIptal.Size = new System.Drawing.Size(100, 32);
            this.btnPopupFtpIptal.TabIndex = 3;
            this.btnPopupFtpIptal.Text = "İptal";
            this.btnPopupFtpIptal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPopupFtpIptal.UseVisualStyleBackColor = true;
            this.btnPopupFtpIptal.Click += new System.EventHandler(this.btnPopupFtpIptal_Click);
            // 
            // PopupFtpForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(440, 120);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblPopupFtpDosya);
            this.Controls.Add(this.btnPopupFtpGonder);
            this.Controls.Add(this.btnPopupFtpIptal);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PopupFtpForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FTP Gönderimi";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPopupFtpDosya;
        private System.Windows.Forms.Button btnPopupFtpGonder;
        private System.Windows.Forms.Button btnPopupFtpIptal;
    }
}
