/*
 * Checks for a newer version on a background worker, then offers the listed files for download, or
 * requires it when the update is forced, and ends by starting the copier process or the target
 * app. Worker threads append text to Status, and the shared progress handler copies it into
 * txtStatus. The check must fill FilesToUpdate and ForcedUpdate before the confirm button appears,
 * because the updater downloads from that same list. The string constructor shows a copy result
 * instead, and Load recognises that mode by the control button's caption.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Net;
using System.Windows.Forms;
using zenrivan.version.checker.util;
using zenrivan.version.checker.worker;
using zenrivan.versionchecker.Properties;

namespace zenrivan.version.checker.gui
{
	public class VersionUpdateForm : Form
	{
		private System.Windows.Forms.Button btnUpdateControl;
		private System.Windows.Forms.Button btnUpdateConfirm;
		private System.Windows.Forms.ProgressBar progStatus;
		private System.Windows.Forms.Button btnUpdateCancel;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblVersion;
		private System.ComponentModel.BackgroundWorker workerUpdater;
		private System.ComponentModel.BackgroundWorker workerChecker;
		private System.Windows.Forms.TextBox txtStatus;
		/// <summary>
		/// Built up on worker threads; each progress report replaces txtStatus with it, discarding
		/// text appended to txtStatus directly since.
		/// </summary>
		private string Status;
		private string Manifest;
		/// <summary>
		/// Filled through a ref argument during the check; null or empty means there is nothing to
		/// update.
		/// </summary>
		private List<string> FilesToUpdate;

		#region System Generated

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.btnUpdateControl = new System.Windows.Forms.Button();
            this.btnUpdateConfirm = new System.Windows.Forms.Button();
            this.progStatus = new System.Windows.Forms.ProgressBar();
            this.btnUpdateCancel = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.workerUpdater = new System.ComponentModel.BackgroundWorker();
            this.workerChecker = new System.ComponentModel.BackgroundWorker();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnUpdateControl
            // 
            this.btnUpdateControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdateControl.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdateControl.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnUpdateControl.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnUpdateControl.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnUpdateControl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateControl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdateControl.Location = new System.Drawing.Point(128, 239);
            this.btnUpdateControl.Name = "btnUpdateControl";
            this.btnUpdateControl.Size = new System.Drawing.Size(102, 26);
            this.btnUpdateControl.TabIndex = 16;
            this.btnUpdateControl.Text = "İptal";
            this.btnUpdateControl.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateControl.UseVisualStyleBackColor = false;
            this.btnUpdateControl.Visible = false;
            this.btnUpdateControl.Click += new System.EventHandler(this.btnUpdateControl_Click);
            // 
            // btnUpdateConfirm
            // 
            this.btnUpdateConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdateConfirm.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdateConfirm.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnUpdateConfirm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnUpdateConfirm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnUpdateConfirm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateConfirm.Image = global::zenrivan.versionchecker.Properties.Resources._43;
            this.btnUpdateConfirm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdateConfirm.Location = new System.Drawing.Point(20, 239);
            this.btnUpdateConfirm.Name = "btnUpdateConfirm";
            this.btnUpdateConfirm.Size = new System.Drawing.Size(102, 26);
            this.btnUpdateConfirm.TabIndex = 15;
            this.btnUpdateConfirm.Text = "Güncelle";
            this.btnUpdateConfirm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdateConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateConfirm.UseVisualStyleBackColor = false;
            this.btnUpdateConfirm.Visible = false;
            this.btnUpdateConfirm.Click += new System.EventHandler(this.btnUpdateConfirm_Click);
            // 
            // progStatus
            // 
            this.progStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progStatus.BackColor = System.Drawing.Color.White;
            this.progStatus.ForeColor = System.Drawing.Color.DarkRed;
            this.progStatus.Location = new System.Drawing.Point(20, 213);
            this.progStatus.Name = "progStatus";
            this.progStatus.Size = new System.Drawing.Size(320, 20);
            this.progStatus.TabIndex = 13;
            // 
            // btnUpdateCancel
            // 
            this.btnUpdateCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdateCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdateCancel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnUpdateCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnUpdateCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.btnUpdateCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateCancel.Image = global::zenrivan.versionchecker.Properties.Resources._501;
            this.btnUpdateCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdateCancel.Location = new System.Drawing.Point(236, 239);
            this.btnUpdateCancel.Name = "btnUpdateCancel";
            this.btnUpdateCancel.Size = new System.Drawing.Size(104, 26);
            this.btnUpdateCancel.TabIndex = 14;
            this.btnUpdateCancel.Text = "Daha sonra";
            this.btnUpdateCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdateCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateCancel.UseVisualStyleBackColor = false;
            this.btnUpdateCancel.Visible = false;
            this.btnUpdateCancel.Click += new System.EventHandler(this.btnUpdateCancel_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTitle.Location = new System.Drawing.Point(125, 22);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(130, 27);
            this.lblTitle.TabIndex = 12;
            this.lblTitle.Text = "Guncelleme";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVersion
            // 
            this.lblVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.Location = new System.Drawing.Point(20, 49);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(320, 16);
            this.lblVersion.TabIndex = 17;
            this.lblVersion.Text = "v";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // workerUpdater
            // 
            this.workerUpdater.WorkerReportsProgress = true;
            this.workerUpdater.WorkerSupportsCancellation = true;
            this.workerUpdater.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerUpdater_DoWork);
            this.workerUpdater.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.worker_ProgressChanged);
            this.workerUpdater.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerUpdater_RunWorkerCompleted);
            // 
            // workerChecker
            // 
            this.workerChecker.WorkerReportsProgress = true;
            this.workerChecker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerChecker_DoWork);
            this.workerChecker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.worker_ProgressChanged);
            this.workerChecker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerChecker_RunWorkerCompleted);
            // 
            // txtStatus
            // 
            this.txtStatus.Location = new System.Drawing.Point(23, 68);
            this.txtStatus.Multiline = true;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtStatus.Size = new System.Drawing.Size(317, 139);
            this.txtStatus.TabIndex = 18;
            // 
            // VersionUpdateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(361, 286);
            this.ControlBox = false;
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.btnUpdateControl);
            this.Controls.Add(this.btnUpdateConfirm);
            this.Controls.Add(this.progStatus);
            this.Controls.Add(this.btnUpdateCancel);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblVersion);
            this.Name = "VersionUpdateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Uygulama Guncelleme";
            this.Load += new System.EventHandler(this.VersionUpdateForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        private IContainer components = null;
        #endregion

		/// <summary>
		/// Taken from InitFileList's result; when true the "later" button stays hidden, so the user
		/// can only confirm.
		/// </summary>
		private bool ForcedUpdate = false;

		public VersionUpdateForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Result mode: "OK" and "NOK" each add a message, any other value adds none; the "Tamam"
		/// caption steers Load and btnUpdateControl_Click.
		/// </summary>
		public VersionUpdateForm(string CopyResult)
		{
			InitializeComponent();
			btnUpdateControl.Text = "Tamam";
			btnUpdateControl.Visible = true;
			progStatus.Value = 100;
			if (CopyResult == "OK")
			{
				txtStatus.Text += String.Concat("\r\n", "Program güncellenmiştir.");
			}
			else if (CopyResult == "NOK")
			{
				txtStatus.Text += String.Concat("\r\n", "İndirilen dosyalar kopyalanırken hata alındı. Lütfen güncelleme işlemini daha sonra tekrar deneyiniz.");
			}
		}

		private void VersionUpdateForm_Load(object sender, EventArgs e)
		{
			try
			{
                // Any failure loading the target assembly leaves the designer text "v".
                lblVersion.Text = Assembly.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, zenrivan.versionchecker.Properties.Settings.Default.TargetApp)).GetName().Version.ToString();
			}
			catch { }
			// In result mode no new check is started.
			if (btnUpdateControl.Text != "Tamam")
				workerChecker.RunWorkerAsync();
		}

		private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			txtStatus.Text = Status;
			progStatus.Value = e.ProgressPercentage;
		}

		private void workerChecker_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				Status += "\r\n" + "Yeni sürüm kontrolü yapılıyor...";
				// Reports 10, 30 and 100 mark the three steps and push Status into the text box.
				workerChecker.ReportProgress(10);
				Application.DoEvents();
				Manifest = AutoCheckProcess.InitManifest();
				workerChecker.ReportProgress(30);
				Application.DoEvents();
				ForcedUpdate = AutoCheckProcess.InitFileList(Manifest, ref FilesToUpdate);
				workerChecker.ReportProgress(100);
				Application.DoEvents();
			}
			catch (WebException Ex)
			{
				// A network failure starts the target app with no argument, as when nothing is
				// found; other errors pass "UpdateError".
				Logging.CreateErrorLogEntry(Ex);
				AutoCheckProcess.StartTargetApp(null);
				Form_Close();
			}
			catch (Exception Ex)
			{
				Logging.CreateErrorLogEntry(Ex);
				AutoCheckProcess.StartTargetApp("UpdateError");
				Form_Close();
			}
		}

		private void workerChecker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// A failed check has already started the target app and closed the form.
			if (IsDisposed) return;
			// No files to update: launch the target app directly and close.
			if (FilesToUpdate == null || FilesToUpdate.Count == 0)
			{
				AutoCheckProcess.StartTargetApp(null);
				Form_Close();
			}
			else
			{
				progStatus.Value = 0;
				progStatus.Visible = false;
				btnUpdateConfirm.Visible = true;
				btnUpdateConfirm.Focus();
				btnUpdateCancel.Visible = !ForcedUpdate;
				if (ForcedUpdate)
				{
					txtStatus.Text += "\r\n" + "Önemli bir program sürümü yayınlanmıştır. Program şimdi güncellenecektir.";
				}
				else
				{
					txtStatus.Text += "\r\n" + "Yeni bir program sürümü yayınlanmıştır. Programı şimdi güncellemek ister misiniz?";
				}
			}
		}

		private void workerUpdater_DoWork(object sender, DoWorkEventArgs e)
		{
			if (FilesToUpdate != null && FilesToUpdate.Count > 0)
			{
				Status += String.Format("\r\nToplam {0} dosya guncellenicek.", FilesToUpdate.Count);
				// With 4 files the reports are 25, 50, 75 and 100, each sent before that file is
				// downloaded.
				for (int i = 0; i < FilesToUpdate.Count; i++)
				{
					string FileName = FilesToUpdate[i];
					Status += String.Format("\r\n{0} iniyor...", FilesToUpdate[i]);
					workerUpdater.ReportProgress((i + 1) * 100 / FilesToUpdate.Count);
					Application.DoEvents();
					AutoCheckProcess.GetUpdateFile(FileName);
					// Cancellation is seen only after a file finishes downloading, so it takes
					// effect between files.
					if (workerUpdater.CancellationPending)
					{
						e.Cancel = true;
						return;
					}
				}
			}
		}

		private void workerUpdater_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// A download that failed (or differs from the manifest) ends the update like a cancel,
			// before the script runs or the copier starts.
			if (e.Error != null)
			{
				Logging.CreateErrorLogEntry(e.Error);
				txtStatus.Text += String.Concat("\r\n", e.Error.Message);
			}
			else
				AutoCheckProcess.ExecuteScriptFile(FilesToUpdate);

			// A cancelled or failed download keeps the form open and shows the "later" button so
			// the user can leave.
			if(e.Cancelled || e.Error != null)
			{
				txtStatus.Text += String.Concat("\r\n", "Güncelleme iptal edildi.");
				Application.DoEvents();
			}
			else
			{
				txtStatus.Text += String.Concat("\r\n", "Güncellenecek dosyalar indirildi.");
				txtStatus.Text += String.Concat("\r\n", "Güncelleme yapiliyor...");
                Thread.Sleep(500);
                AutoCheckProcess.StartUpdateCopier();
                Form_Close();
			}
			if (e.Cancelled || e.Error != null)
			{
				btnUpdateControl.Visible = false;
				btnUpdateCancel.Visible = true;
			}
		}

		private void btnUpdateConfirm_Click(object sender, EventArgs e)
		{
			txtStatus.Text = "Lütfen bekleyiniz. Program güncelleniyor...";
			progStatus.Visible = true;
			btnUpdateCancel.Visible = false;
			btnUpdateConfirm.Visible = false;
			// During download this button carries the designer caption, so a click cancels the
			// worker.
			btnUpdateControl.Visible = true;
			workerUpdater.RunWorkerAsync();
		}

		private void btnUpdateCancel_Click(object sender, EventArgs e)
		{
			AutoCheckProcess.StartTargetApp("UpdateCancelled");
			Form_Close();
		}

		private void btnUpdateControl_Click(object sender, EventArgs e)
		{
			// The caption chooses the action: start the copier, report success to the target app,
			// or cancel and report cancellation.
			if (btnUpdateControl.Text == "Devam")
			{
				AutoCheckProcess.StartUpdateCopier();
			}
			else if (btnUpdateControl.Text == "Tamam")
			{
				AutoCheckProcess.StartTargetApp("UpdateSuccessful");
			}
			else
			{
				workerUpdater.CancelAsync();
				AutoCheckProcess.StartTargetApp("UpdateCancelled");
			}
			Form_Close();
		}

		/// <summary>
		/// Invoke runs Close on the UI thread, so this can be called from DoWork as well as from UI
		/// handlers; the sleep blocks the calling thread.
		/// </summary>
		private void Form_Close()
		{
			Thread.Sleep(500);
			this.Invoke((MethodInvoker)(() => { this.Close(); }));
		}
	}
}
