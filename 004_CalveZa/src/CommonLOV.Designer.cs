namespace CalveZa
{
    partial class CommonLOV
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
            this.groupLOV = new System.Windows.Forms.GroupBox();
            this.listLOV = new BrightIdeasSoftware.ObjectListView();
            this.flowLOVButonlar = new System.Windows.Forms.FlowLayoutPanel();
            this.btnLOVSec = new System.Windows.Forms.Button();
            this.btnLOVIptal = new System.Windows.Forms.Button();
            this.groupLOV.SuspendLayout();
            this.flowLOVButonlar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listLOV)).BeginInit();
            this.SuspendLayout();
            // 
            // groupLOV
            // 
            this.groupLOV.Controls.Add(this.listLOV);
            this.groupLOV.Controls.Add(this.flowLOVButonlar);
            this.groupLOV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupLOV.ForeColor = System.Drawing.Color.DimGray;
            this.groupLOV.Name = "groupLOV";
            this.groupLOV.TabIndex = 0;
            this.groupLOV.TabStop = false;
            // 
            // listLOV
            // 
            this.listLOV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listLOV.Font = new System.Drawing.Font("Arial", 9.75F);
            this.listLOV.FullRowSelect = true;
            this.listLOV.HideSelection = false;
            this.listLOV.MultiSelect = false;
            this.listLOV.Name = "listLOV";
            this.listLOV.TabIndex = 0;
            this.listLOV.UseCompatibleStateImageBehavior = false;
            this.listLOV.View = System.Windows.Forms.View.Details;
            this.listLOV.DoubleClick += new System.EventHandler(this.listLOV_DoubleClick);
            this.listLOV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listLOV_KeyDown);
            // 
            // flowLOVButonlar
            // 
            this.flowLOVButonlar.Controls.Add(this.btnLOVIptal);
            this.flowLOVButonlar.Controls.Add(this.btnLOVSec);
            this.flowLOVButonlar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLOVButonlar.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLOVButonlar.Name = "flowLOVButonlar";
            this.flowLOVButonlar.Size = new System.Drawing.Size(588, 38);
            this.flowLOVButonlar.TabIndex = 1;
            // 
            // btnLOVSec
            // 
            this.btnLOVSec.ForeColor = System.Drawing.Color.Black;
            this.btnLOVSec.Image = global::CalveZa.Properties.Resources._021;
            this.btnLOVSec.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLOVSec.Name = "btnLOVSec";
            this.btnLOVSec.Size = new System.Drawing.Size(92, 30);
            this.btnLOVSec.TabIndex = 1;
            this.btnLOVSec.Text = "Seç";
            this.btnLOVSec.UseVisualStyleBackColor = true;
            this.btnLOVSec.Click += new System.EventHandler(this.btnLOVSec_Click);
            // 
            // btnLOVIptal
            // 
            this.btnLOVIptal.ForeColor = System.Drawing.Color.Black;
            this.btnLOVIptal.Image = global::CalveZa.Properties.Resources._01;
            this.btnLOVIptal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLOVIptal.Name = "btnLOVIptal";
            this.btnLOVIptal.Size = new System.Drawing.Size(92, 30);
            this.btnLOVIptal.TabIndex = 2;
            this.btnLOVIptal.Text = "İptal";
            this.btnLOVIptal.UseVisualStyleBackColor = true;
            this.btnLOVIptal.Click += new System.EventHandler(this.btnLOVIptal_Click);
            // 
            // CommonLOV
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupLOV);
            this.Name = "CommonLOV";
            this.Size = new System.Drawing.Size(600, 400);
            this.flowLOVButonlar.ResumeLayout(false);
            this.groupLOV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listLOV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupLOV;
        private BrightIdeasSoftware.ObjectListView listLOV;
        private System.Windows.Forms.FlowLayoutPanel flowLOVButonlar;
        private System.Windows.Forms.Button btnLOVSec;
        private System.Windows.Forms.Button btnLOVIptal;
    }
}
