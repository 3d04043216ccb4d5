using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace CalveZa
{
    public partial class UpdatePritanexForm : UserControl
    {
        private string LastUpdate;
        private bool Force;
        public UpdatePritanexForm(string LastUpdate, bool Force)
        {
            this.LastUpdate = LastUpdate;
            this.Force = Force;
            InitializeComponent();
        }

        /// <summary>
        /// UpdatePritanexForm is loaded. 
        /// If internet connection is not available, fire UpdateComplete(false). 
        /// Else show the update prompt.
        /// </summary>
        private void UpdatePritanexForm_Load(object sender, EventArgs e)
        {
            // With no connection, UpdateComplete is raised with a null sender from inside Load and
            // the prompt is never shown. If no handler is attached, the null event throws here.
            if ( !BriteNor.UpdatePRITANEX.InternetConnectionAvailable )
            {
                UpdateComplete(null, new UpdateEventArgs(false, BriteNor.UpdatePRITANEX.InternetConnectionMessage));
            }
            else
            {
                lblPleaseWait.Visible = false;
                groupUpdateData.Visible = true;
                // A forced update hides the "later" button, so the only way out is to confirm.
                if ( Force )
                {
                    lblStatus.Text = "Devam etmek için verilerin güncellenmesi gerekiyor.";
                    btnUpdateDataCancel.Visible = false;
                }
            }
        }

        /// <summary>
        /// For handling UpdateComplete event.
        /// </summary>
        /// <param name="sender">Object which fired the event.</param>
        /// <param name="e">Holds the success flag and an optional message.</param>
        public delegate void UpdateCompleteHandler(object sender, UpdateEventArgs e);

        /// <summary>
        /// Defines UpdateCompleteHandler object.
        /// </summary>
        public event UpdateCompleteHandler UpdateComplete = null;

        /// <summary>
        /// For holding Success flag as a custom event argument.
        /// </summary>
        public class UpdateEventArgs : EventArgs
        {
            public bool Success;
            public string Message;
            public UpdateEventArgs(bool Success, string Message)
            {
                this.Success = Success;
                this.Message = Message;
            }
        }

        /// <summary>
        /// The operator cancels the update process. Fire UpdateComplete(false). 
        /// </summary>
        /// <param name="sender">Object which fired the event.</param>
        /// <param name="e">Native Click event argument.</param>
        private void btnUpdateDataCancel_Click(object sender, EventArgs e)
        {
            UpdateComplete(sender, new UpdateEventArgs(false, null));
        }

        /// <summary>
        /// If the update has finished, fire UpdateComplete(true).
        /// Otherwise hide the buttons and run the backgroundworker DataUpdater.   
        /// </summary>
        /// <param name="sender">Object which fired the event.</param>
        /// <param name="e">Native Click event argument.</param>
        private void btnUpdateDataConfirm_Click(object sender, EventArgs e)
        {
            // The button text is the state flag: RunWorkerCompleted sets "Tamam", so a click after
            // the run closes the panel instead of starting another update. Changing either literal
            // breaks this.
            if ( btnUpdateDataConfirm.Text == "Tamam" )
                UpdateComplete(sender, new UpdateEventArgs(true, null));
            else
            {
                // Both buttons are hidden so the worker cannot be started twice while it is
                // running.
                btnUpdateDataConfirm.Visible = false;
                btnUpdateDataCancel.Visible = false;
                workerDataUpdater.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Static, so every instance of this control shares one status text. DoWork builds it and
        /// the UI-thread handlers only read it.
        /// </summary>
        private static string Status;
        /// <summary>
        /// Called when workerDataUpdater.RunWorkerAsync is called. 
        /// Download new data from the bank and update related tables in the database.   
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void workerDataUpdater_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "";

            // An empty LastUpdate is replaced with a fixed start date, so the update always has a
            // date to work from.
            if ( LastUpdate == "" )
                LastUpdate = "01/01/2009";
            
            // The three steps run in order, and each one starts only if the step before it
            // returned ACTION_COMPLETED. A failure appends that step's message and ends the run,
            // leaving the progress bar at 0, 33 or 66.
            Status += ("\nBankaya baglaniliyor...");
            workerDataUpdater.ReportProgress(0);
            string Result = BriteNor.UpdatePRITANEX.UpdateUrls();
            if ( !Result.Equals(BriteNor.UpdatePRITANEX.ACTION_COMPLETED) )
            {
                Status += ("\n" + Result);
            }
            else
            {
                Application.DoEvents();
                Status += ("\nBankalar guncelleniyor...");
                workerDataUpdater.ReportProgress(33);
                Result = BriteNor.UpdatePRITANEX.UpdateBanks();
                if ( !Result.Equals(BriteNor.UpdatePRITANEX.ACTION_COMPLETED) )
                {
                    Status += ("\n" + Result);
                }
                else
                {
                    Application.DoEvents();
                    Status += ("\nSubeler guncelleniyor...");
                    workerDataUpdater.ReportProgress(66);
                    Result = BriteNor.UpdatePRITANEX.UpdateBranches();
                    if ( !Result.Equals(BriteNor.UpdatePRITANEX.ACTION_COMPLETED) )
                    {
                        Status += ("\n" + Result);
                    }
                    else
                    {
                        Application.DoEvents();
                        workerDataUpdater.ReportProgress(100);
                    }
                }
            }
            e.Result = Result;
        }

        /// <summary>
        /// Called when workerDataUpdater.ReportProgress is called. 
        /// Reports the status of the process to the operator.   
        /// </summary>
        private void workerDataUpdater_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            lblStatus.Text = Status;
            // The value must stay within the bar's range, and DoWork only reports 0, 33, 66 and
            // 100.
            progStatus.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Called after workerDataUpdater_DoWork ends up. 
        /// Shows the final state of the update process.   
        /// </summary>
        private void workerDataUpdater_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lblStatus.Text = Status;
            // A step that failed or threw leaves only the "later" button, which reports no
            // success. Otherwise success is reported through the "Tamam" click.
            if ( e.Error != null || !BriteNor.UpdatePRITANEX.ACTION_COMPLETED.Equals(e.Result) )
            {
                if ( e.Error != null )
                    Status += ("\n" + e.Error.Message);
                lblStatus.Text = Status;
                btnUpdateDataCancel.Visible = true;
                btnUpdateDataCancel.Focus();
                return;
            }
            Status += ("\nGüncelleme tamamlandı.");
            lblStatus.Text = Status;
            btnUpdateDataConfirm.Visible = true;
            btnUpdateDataConfirm.Text = "Tamam";
            btnUpdateDataConfirm.Focus();
        }

        /// <summary>
        /// Keeps the group centred in the control, for example (500 - 400) / 2 = 50 on each side.
        /// </summary>
        private void groupUpdateData_Resize(object sender, EventArgs e)
        {
            groupUpdateData.Location =
                new System.Drawing.Point((this.Width - groupUpdateData.Width) / 2, (this.Height - groupUpdateData.Height) / 2);
        }
    }
}
