namespace CalveZa
{
    partial class PopupDateForm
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
            this.datePopupTarih = new System.Windows.Forms.DateTimePicker();
            this.btnPopupTarihTamam = new System.Windows.Forms.Button();
            this.btnPopupTarihIptal = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Kopyalanacak işlemlerin tarihini seçiniz.";
            // 
            // datePopupTarih
            // 
            this.datePopupTarih.Location = new System.Drawing.Point(15, 40);
            this.datePopupTarih.Name = "datePopupTarih";
            this.datePopupTarih.Size = new System.Drawing.Size(300, 23);
            this.datePopupTarih.TabIndex = 1;
            // 
            // btnPopupTarihTamam
            // 
            this.btnPopupTarihTamam.Image = global::CalveZa.Properties.Resources._021;
            this.btnPopupTarihTamam.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPopupTarihTamam.Location = new System.Drawing.Point(15, 75);
            this.btnPopupTarihTamam.Name = "btnPopupTarihTamam";
            this.btnPopupTarihTamam.Size = new System.Drawing.Size(100, 32);
            this.btnPopupTarihTamam.TabIndex = 2;
            this.btnPopupTarihTamam.Text = "Tamam";
            this.btnPopupTarihTamam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPopupTarihTamam.UseVisualStyleBackColor = true;
            this.btnPopupTarihTamam.Click += new System.EventHandler(this.btnPopupTarihTamam_Click);
            // 
            // btnPopupTarihIptal
            // 
            this.btnPopupTarihIptal.Image = global::CalveZa.Properties.Resources._01;
            this.btnPopupTarihIptal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPopupTarihIptal.Location = new System.Drawing.Point(215, 75);
            this.btnPopupTarihIptal.Name = "btnPopupTarihIptal";
            this.btnPopupTarihIptal.Size = new System.Drawing.Size(100, 32);
            this.btnPopupTarihIptal.TabIndex = 3;
            this.btnPopupTarihIptal.Text = "İptal";
            this.btnPopupTarihIptal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPopupTarihIptal.UseVisualStyleBackColor = true;
            this.btnPopupTarihIptal.Click += new System.EventHandler(this.btnPopupTarihIptal_Click);
            // 
            // PopupDateForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(330, 120);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.datePopupTarih);
            this.Controls.Add(this.btnPopupTarihTamam);
            this.Controls.Add(this.btnPopupTarihIptal);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PopupDateForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "İşlem Kopyalama";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker datePopupTarih;
        private System.Windows.Forms.Button btnPopupTarihTamam;
        private System.Windows.Forms.Button btnPopupTarihIptal;
    }
}
