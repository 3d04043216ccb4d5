namespace CalveZa
{
    public partial class UpdatePritanexForm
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
            this.groupUpdateData = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnUpdateDataConfirm = new System.Windows.Forms.Button();
            this.progStatus = new System.Windows.Forms.ProgressBar();
            this.btnUpdateDataCancel = new System.Windows.Forms.Button();
            this.workerDataUpdater = new System.ComponentModel.BackgroundWorker();
            this.lblPleaseWait = new System.Windows.Forms.Label();
            this.groupUpdateData.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupUpdateData
            // 
            this.groupUpdateData.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupUpdateData.BackColor = System.Drawing.Color.Transparent;
            this.groupUpdateData.Controls.Add(this.tableLayoutPanel1);
            this.groupUpdateData.ForeColor = System.Drawing.Color.DimGray;
            this.groupUpdateData.Location = new System.Drawing.Point(0, 2);
            this.groupUpdateData.Margin = new System.Windows.Forms.Padding(0);
            this.groupUpdateData.MaximumSize = new System.Drawing.Size(400, 250);
            this.groupUpdateData.Name = "groupUpdateData";
            this.groupUpdateData.Size = new System.Drawing.Size(400, 250);
            this.groupUpdateData.TabIndex = 5;
            this.groupUpdateData.TabStop = false;
            this.groupUpdateData.Text = "Veri Güncelleme";
            this.groupUpdateData.Visible = false;
            this.groupUpdateData.Resize += new System.EventHandler(this.groupUpdateData_Resize);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.lblStatus, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.progStatus, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnUpdateDataCancel, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnUpdateDataConfirm, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Arial", 10F);
            this.tableLayoutPanel1.ForeColor = System.Drawing.Color.Black;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(394, 231);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblStatus
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lblStatus, 3);
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatus.Location = new System.Drawing.Point(3, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(388, 179);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = "Program verileriniz 1 haftadan fazla süredir güncellenmiyor.\r\nŞimdi güncellensin" +
                " mi?";
            // 
            // btnUpdateDataConfirm
            // 
            this.btnUpdateDataConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUpdateDataConfirm.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdateDataConfirm.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnUpdateDataConfirm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnUpdateDataConfirm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnUpdateDataConfirm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateDataConfirm.Image = global::CalveZa.Properties.Resources._43;
            this.btnUpdateDataConfirm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdateDataConfirm.Location = new System.Drawing.Point(134, 203);
            this.btnUpdateDataConfirm.Name = "btnUpdateDataConfirm";
            this.btnUpdateDataConfirm.Size = new System.Drawing.Size(102, 25);
            this.btnUpdateDataConfirm.TabIndex = 9;
            this.btnUpdateDataConfirm.Text = "&Güncelle";
            this.btnUpdateDataConfirm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdateDataConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateDataConfirm.UseVisualStyleBackColor = false;
            this.btnUpdateDataConfirm.Click += new System.EventHandler(this.btnUpdateDataConfirm_Click);
            // 
            // progStatus
            // 
            this.progStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.progStatus, 3);
            this.progStatus.Location = new System.Drawing.Point(3, 182);
            this.progStatus.Name = "progStatus";
            this.progStatus.Size = new System.Drawing.Size(388, 15);
            this.progStatus.TabIndex = 11;
            // 
            // btnUpdateDataCancel
            // 
            this.btnUpdateDataCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdateDataCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdateDataCancel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnUpdateDataCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnUpdateDataCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnUpdateDataCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateDataCancel.Image = global::CalveZa.Properties.Resources._50;
            this.btnUpdateDataCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdateDataCancel.Location = new System.Drawing.Point(281, 203);
            this.btnUpdateDataCancel.Name = "btnUpdateDataCancel";
            this.btnUpdateDataCancel.Size = new System.Drawing.Size(110, 25);
            this.btnUpdateDataCancel.TabIndex = 10;
            this.btnUpdateDataCancel.Text = "&Daha sonra";
            this.btnUpdateDataCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdateDataCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateDataCancel.UseVisualStyleBackColor = false;
            this.btnUpdateDataCancel.Click += new System.EventHandler(this.btnUpdateDataCancel_Click);
            // 
            // workerDataUpdater
            // 
            this.workerDataUpdater.WorkerReportsProgress = true;
            this.workerDataUpdater.WorkerSupportsCancellation = true;
            this.workerDataUpdater.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerDataUpdater_DoWork);
            this.workerDataUpdater.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.workerDataUpdater_ProgressChanged);
            this.workerDataUpdater.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerDataUpdater_RunWorkerCompleted);
            // 
            // lblPleaseWait
            // 
            this.lblPleaseWait.Location = new System.Drawing.Point(3, 0);
            this.lblPleaseWait.Name = "lblPleaseWait";
            this.lblPleaseWait.Size = new System.Drawing.Size(383, 245);
            this.lblPleaseWait.TabIndex = 6;
            this.lblPleaseWait.Text = "Lütfen Bekleyiniz...";
            this.lblPleaseWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UpdatePritanexForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupUpdateData);
            this.Controls.Add(this.lblPleaseWait);
            this.Name = "UpdatePritanexForm";
            this.Size = new System.Drawing.Size(400, 252);
            this.Load += new System.EventHandler(this.UpdatePritanexForm_Load);
            this.groupUpdateData.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupUpdateData;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnUpdateDataConfirm;
        private System.Windows.Forms.Button btnUpdateDataCancel;
        private System.Windows.Forms.ProgressBar progStatus;
        private System.ComponentModel.BackgroundWorker workerDataUpdater;
        private System.Windows.Forms.Label lblPleaseWait;
    }
}
