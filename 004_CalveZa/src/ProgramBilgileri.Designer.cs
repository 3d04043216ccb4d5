namespace CalveZa
{
    partial class ProgramBilgileri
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
            this.components = new System.ComponentModel.Container();
            this.lblProgramBilgileri = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnProgramBilgileriHataLoglar = new System.Windows.Forms.Button();
            this.btnProgramBilgileriTamam = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblProgramBilgileri
            // 
            this.lblProgramBilgileri.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblProgramBilgileri.Location = new System.Drawing.Point(12, 12);
            this.lblProgramBilgileri.Name = "lblProgramBilgileri";
            this.lblProgramBilgileri.Size = new System.Drawing.Size(429, 248);
            this.lblProgramBilgileri.TabIndex = 8;
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnProgramBilgileriHataLoglar
            // 
            this.btnProgramBilgileriHataLoglar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProgramBilgileriHataLoglar.BackColor = System.Drawing.Color.Transparent;
            this.btnProgramBilgileriHataLoglar.Enabled = false;
            this.btnProgramBilgileriHataLoglar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnProgramBilgileriHataLoglar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnProgramBilgileriHataLoglar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnProgramBilgileriHataLoglar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProgramBilgileriHataLoglar.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnProgramBilgileriHataLoglar.ForeColor = System.Drawing.Color.Black;
            this.btnProgramBilgileriHataLoglar.Image = global::CalveZa.Properties.Resources._22;
            this.btnProgramBilgileriHataLoglar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnProgramBilgileriHataLoglar.Location = new System.Drawing.Point(15, 228);
            this.btnProgramBilgileriHataLoglar.Name = "btnProgramBilgileriHataLoglar";
            this.btnProgramBilgileriHataLoglar.Size = new System.Drawing.Size(197, 32);
            this.btnProgramBilgileriHataLoglar.TabIndex = 9;
            this.btnProgramBilgileriHataLoglar.Text = "Kullanıcı &Hata Logları";
            this.btnProgramBilgileriHataLoglar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnProgramBilgileriHataLoglar.UseVisualStyleBackColor = false;
            this.btnProgramBilgileriHataLoglar.Click += new System.EventHandler(this.btnProgramBilgileriHataLoglar_Click);
            // 
            // btnProgramBilgileriTamam
            // 
            this.btnProgramBilgileriTamam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProgramBilgileriTamam.BackColor = System.Drawing.Color.Transparent;
            this.btnProgramBilgileriTamam.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnProgramBilgileriTamam.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnProgramBilgileriTamam.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnProgramBilgileriTamam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProgramBilgileriTamam.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnProgramBilgileriTamam.ForeColor = System.Drawing.Color.Black;
            this.btnProgramBilgileriTamam.Image = global::CalveZa.Properties.Resources._10;
            this.btnProgramBilgileriTamam.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnProgramBilgileriTamam.Location = new System.Drawing.Point(523, 225);
            this.btnProgramBilgileriTamam.Name = "btnProgramBilgileriTamam";
            this.btnProgramBilgileriTamam.Size = new System.Drawing.Size(92, 32);
            this.btnProgramBilgileriTamam.TabIndex = 7;
            this.btnProgramBilgileriTamam.Text = "&Tamam";
            this.btnProgramBilgileriTamam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnProgramBilgileriTamam.UseVisualStyleBackColor = false;
            this.btnProgramBilgileriTamam.Click += new System.EventHandler(this.btnProgramBilgileriTamam_Click);
            this.btnProgramBilgileriTamam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnProgramBilgileriTamam_KeyDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = CalveZa.Properties.Resources.logo_pritanex;
            this.pictureBox1.Location = new System.Drawing.Point(483, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(132, 60);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.DoubleClick += new System.EventHandler(this.pictureBox1_DoubleClick);
            // 
            // ProgramBilgileri
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(627, 269);
            this.ControlBox = false;
            this.Controls.Add(this.btnProgramBilgileriHataLoglar);
            this.Controls.Add(this.lblProgramBilgileri);
            this.Controls.Add(this.btnProgramBilgileriTamam);
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ProgramBilgileri";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.ProgramBilgileri_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnProgramBilgileriTamam;
        private System.Windows.Forms.Label lblProgramBilgileri;
        private System.Windows.Forms.Button btnProgramBilgileriHataLoglar;
        private System.Windows.Forms.Timer timer1;
    }
}
