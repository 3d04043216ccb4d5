/*
 * Asks the user whether to refresh the locally stored banks, branches, tax offices and accounts,
 * and on confirmation runs a BackgroundWorker that fetches each set from the web service and
 * merges it into the XML-backed collections in Data before saving them. DoWork chains four steps
 * in a fixed order, and each step appends its progress text to the static Status string.
 * ProgressChanged and RunWorkerCompleted copy that text into lblStatus on the UI thread. The host
 * learns the outcome only through the UpdateComplete event, whose Success is true solely when the
 * user presses the control button after it has been renamed "Tamam". Load first checks
 * Global.InternetConnectionAvailable, and Force removes the option to postpone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriteNor;

namespace CalveZa
{
    public partial class UpdateLanratraForm : UserControl
    {
        /// <summary>
        /// Carries the outcome to UpdateComplete subscribers; btnUpdateDataControl_Click is the
        /// only place that raises it with true.
        /// </summary>
        public class UpdateEventArgs : EventArgs
        {
            public bool Success;
            public UpdateEventArgs(bool Success)
            {
                this.Success = Success;
            }
        };

        /// <summary>
        /// LastUpdate is the since-date sent to the incremental service calls, and Force hides the
        /// postpone button in Load; both are stored here so the later handlers can read them.
        /// </summary>
        public UpdateLanratraForm(string LastUpdate, bool Force)
        {
            this.LastUpdate = LastUpdate;
            this.Force = Force;
            InitializeComponent();           
        }

        string LastUpdate;
        bool Force;
        public delegate void UpdateCompleteHandler(object sender, UpdateEventArgs e);
        public event UpdateCompleteHandler UpdateComplete;
        /// <summary>
        /// Static, so it is shared by every instance of this control; the worker steps append to it
        /// and the UI handlers copy the whole string into lblStatus.
        /// </summary>
        static string Status;

        /// <summary>
        /// Postpone: reports failure without running any update.
        /// </summary>
        private void btnUpdateDataCancel_Click(object sender, EventArgs e)
        {
            UpdateComplete(sender, new UpdateEventArgs(false));
        }
        /// <summary>
        /// Hiding the confirm button keeps it from being pressed again while the worker is busy;
        /// the control button, which starts as "İptal", becomes the only way out during the run.
        /// </summary>
        private void btnUpdateDataConfirm_Click(object sender, EventArgs e)
        {
            btnUpdateDataConfirm.Visible = false;
            btnUpdateDataCancel.Visible = false;
            btnUpdateDataControl.Visible = true;
            workerDataUpdater.RunWorkerAsync();
        }
        /// <summary>
        /// The button's role depends on its text: after a successful run RunWorkerCompleted renames
        /// it "Tamam" and a click reports success, while during the run it requests cancellation.
        /// </summary>
        private void btnUpdateDataControl_Click(object sender, EventArgs e)
        {
            if(btnUpdateDataControl.Text == "Tamam")
                UpdateComplete(sender, new UpdateEventArgs(true));
            else
            {
                // CancelAsync only sets CancellationPending, so the step already running finishes
                // its service call before the check at its end sets e.Cancel;
                // UpdateComplete(false) is raised at once without waiting for that.
                workerDataUpdater.CancelAsync();
                workerDataUpdater.Dispose();
                UpdateComplete(sender, new UpdateEventArgs(false));
            }
        }

        /// <summary>
        /// The steps run in the order banks, branches, tax offices, accounts; the account step
        /// comes last so that UpdateHesaplar resolves branch names from a Data.Subeler the branch
        /// step has just refreshed.
        /// </summary>
        private void workerDataUpdater_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "";
            // Gives the incremental calls a date when none was stored; the date is used only for
            // collections that already hold data, because empty ones are fetched in full.
            if (LastUpdate == "")
                LastUpdate = "01/01/2009";

            workerDataUpdater_Bankalar(ref e); 
            Application.DoEvents();
            // Returning with e.Cancel set makes RunWorkerCompleted see Cancelled and skips the
            // remaining steps.
            if (e.Cancel) return;

            workerDataUpdater_Subeler(ref e); 
            Application.DoEvents();
            if (e.Cancel) return;

            workerDataUpdater_VergiDaireler(ref e);
            Application.DoEvents();
            if (e.Cancel) return;

            workerDataUpdater_Hesaplar(ref e);
            Application.DoEvents();
        }

        /// <summary>
        /// Accounts have no since-date: the full list is requested with the user's token every
        /// time, and UpdateHesaplar replaces the stored list with it.
        /// </summary>
        private void workerDataUpdater_Hesaplar(ref DoWorkEventArgs e)
        {
            // Reports 0, so the bar, left at 100 by the tax-office step, shows empty while
            // accounts load.
            workerDataUpdater.ReportProgress(0);
            Status += string.Format("\n{0} alınıyor...", "Hesap Bilgileri");
            oehWebService.Ldap ldap = Global.oehWebService.getHesaplar(Data.Kullanicilar.MusteriNo, Data.Kullanicilar.Kullanici.DisplayText, Data.Kullanicilar.Token);
            // A non-"OK" result is appended verbatim as the status of this step; "OK" with no
            // entries is shown as "Güncel" and leaves the stored data untouched.
            if (ldap.result == "OK")
            {
                if (ldap.oehL.Length > 0)
                    Status += UpdateHesaplar(ldap);
                else
                    Status += "Güncel";
            }
            else
                Status += ldap.result;
            Application.DoEvents();
            if (workerDataUpdater.CancellationPending)
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Loads the saved XML first so that the count check below sees what is already stored on
        /// disk.
        /// </summary>
        private void workerDataUpdater_Bankalar(ref DoWorkEventArgs e)
        {
            workerDataUpdater.ReportProgress(25);
            Status += string.Format("\n{0} alınıyor...", "Banka Bilgileri");
            LanratraXmlSerializable.Load<Bankalar>(ref Data.Bankalar);

            // With no stored banks (for example on a first run) the full list is fetched;
            // otherwise only the changes since LastUpdate are requested, and UpdateBankalar
            // applies them by their Durum code.
            oehWebService.banka oehB = Data.Bankalar._Bankalar.Count == 0 ?
                Global.oehWebService.getTumBankalar(Data.Kullanicilar.MusteriNo, Data.Kullanicilar.Kullanici.DisplayText)
                :
                Global.oehWebService.getBankalar(Data.Kullanicilar.MusteriNo, Data.Kullanicilar.Kullanici.DisplayText, LastUpdate);
            if (oehB.result == "OK")
            {
                if (oehB.oehB.Length > 0)
                    Status += UpdateBankalar(oehB);
                else
                    Status += "Güncel";
            }
            else
                Status += oehB.result;
            Application.DoEvents();
            // Cancellation is checked only here, after the service call and the merge have
            // finished.
            if (workerDataUpdater.CancellationPending)
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Same pattern as the bank step, at 50 percent, for branches.
        /// </summary>
        private void workerDataUpdater_Subeler(ref DoWorkEventArgs e)
        {
            workerDataUpdater.ReportProgress(50);
            Status += string.Format("\n{0} alınıyor...", "Şube Bilgileri");
            LanratraXmlSerializable.Load<Subeler>(ref Data.Subeler);

            oehWebService.sube oehS = Data.Subeler._Subeler.Count == 0 ?
                Global.oehWebService.getTumSubeler(Data.Kullanicilar.MusteriNo, Data.Kullanicilar.Kullanici.DisplayText)
                :
                Global.oehWebService.getSubeler(Data.Kullanicilar.MusteriNo, Data.Kullanicilar.Kullanici.DisplayText, LastUpdate);
            if (oehS.result == "OK")
            {
                if (oehS.oehS.Length > 0)
                    Status += UpdateSubeler(oehS);
                else
                    Status += "Güncel";
            }
            else
                Status += oehS.result;
            Application.DoEvents();
            if (workerDataUpdater.CancellationPending)
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Same pattern for tax offices at 75 percent; 100 is reported only when no cancellation is
        /// pending.
        /// </summary>
        private void workerDataUpdater_VergiDaireler(ref DoWorkEventArgs e)
        {
            workerDataUpdater.ReportProgress(75);
            Status += string.Format("\n{0} alınıyor...", "Vergi Dairesi Bilgileri");
            LanratraXmlSerializable.Load<VergiDaireler>(ref Data.VergiDaireler);

            oehWebService.vergi oehV = Data.VergiDaireler._VergiDaireler.Count == 0 ?
                Global.oehWebService.getTumVergiKodlar(Data.Kullanicilar.MusteriNo, Data.Kullanicilar.Kullanici.DisplayText)
                :
                Global.oehWebService.getVergiKodlar(Data.Kullanicilar.MusteriNo, Data.Kullanicilar.Kullanici.DisplayText, LastUpdate);
            if (oehV.result == "OK")
            {
                if (oehV.oehV.Length > 0)
                    Status += UpdateVergiDaireler(oehV);
                else
                    Status += "Güncel";
            }
            else
                Status += oehV.result;
            Application.DoEvents();
            if (workerDataUpdater.CancellationPending)
                e.Cancel = true;
            else
                workerDataUpdater.ReportProgress(100);
        }

        /// <summary>
        /// Runs on the UI thread, so it is where the text built on the worker thread reaches the
        /// label.
        /// </summary>
        private void workerDataUpdater_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            lblStatus.Text = Status;
            progStatus.Value = e.ProgressPercentage;            
        }
        private void workerDataUpdater_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lblStatus.Text = Status;
            // On cancel or an error the "later" button is shown again so the user can leave; on
            // success only the control button, now "Tamam", remains.
            if (e.Error != null)
                Status += "\n" + e.Error.Message;
            // An exception thrown by any step arrives here as e.Error; its message is appended and
            // the run is then treated as cancelled.
            if (e.Cancelled || e.Error != null)
            {
                Status += "\nGüncelleme iptal edildi.";
                lblStatus.Text = Status;
                btnUpdateDataControl.Visible = false;
                btnUpdateDataCancel.Visible = true;
            }
            else
            {
                Status += "\nGüncelleme tamamlandı.";
                lblStatus.Text = Status;
                btnUpdateDataCancel.Visible = false;
                btnUpdateDataConfirm.Visible = false;
                // This exact text is what btnUpdateDataControl_Click compares against, so the two
                // strings must stay identical.
                btnUpdateDataControl.Text = "Tamam";
                btnUpdateDataControl.Focus();
            }                
        }

        /// <summary>
        /// Centres the group box with integer division; for a 400x252 control and a 400x250 box the
        /// location becomes (0, 1).
        /// </summary>
        private void groupUpdateData_Resize(object sender, EventArgs e)
        {
            groupUpdateData.Location = new Point((this.Width - groupUpdateData.Width) / 2, (this.Height - groupUpdateData.Height) / 2);
        }

        /// <summary>
        /// Without a connection UpdateComplete(false) is raised with a null sender and the "Lütfen
        /// Bekleyiniz" label stays shown; otherwise the prompt replaces it.
        /// </summary>
        private void UpdateLanratraForm_Load(object sender, EventArgs e)
        {
            if (!Global.InternetConnectionAvailable)
                UpdateComplete(null, new UpdateEventArgs(false));
            else
            {
                lblPleaseWait.Visible = false;
                groupUpdateData.Visible = true;
                // Forced mode replaces the prompt text and hides the postpone button, leaving
                // confirm as the only choice.
                if (Force)
                {
                    lblStatus.Text = "Devam etmek için verilerin güncellenmesi gerekiyor.";
                    btnUpdateDataCancel.Visible = false;
                }
            }
        }
        
        /// <summary>
        /// Rebuilds the account list from scratch instead of applying Durum codes, keeping for each
        /// account the larger of the stored and the incoming GonderimNo.
        /// </summary>
        string UpdateHesaplar(oehWebService.Ldap HesapBilgileri)
        {
            int hata = 0;
            LanratraXmlSerializable.Load<Hesaplar>(ref Data.Hesaplar);
            LanratraXmlSerializable.Load<Subeler>(ref Data.Subeler);
            
            // The priority account's key is captured before the list is cleared so that it can be
            // reactivated once it has been re-added.
            string PriorityKey = Data.Hesaplar.PriorityHesap == null ? null : Data.Hesaplar.PriorityHesap.HesapKodu;

            //Önceki Hesap Bilgilerinden GonderimNo Dictionary'si (kodu-gonderimNo) oluşturuluyor
            var oncekiHesaplarGonderimNolari = new Dictionary<string, int>();
            // This loop is outside any try, so a duplicate HesapKodu makes Dictionary.Add throw
            // out of UpdateHesaplar; the exception reaches RunWorkerCompleted as e.Error.
            foreach (Hesap h in Data.Hesaplar._Hesaplar)
                oncekiHesaplarGonderimNolari.Add(h.HesapKodu, h._GonderimNo);

            //Hesap Bilgileri temizleniyor
            Data.Hesaplar._Hesaplar.Clear();
            //Hesaplar yeniden yazılıyor
            foreach (oehWebService.oehLdaplar GelenHesap in HesapBilgileri.oehL)
            {
                // Any failure here, such as a non-numeric GonderimNo or a branch lookup that
                // yields null, skips only this account and is counted in hata.
                try
                {
                    int gelenGonderimNo = string.IsNullOrEmpty(GelenHesap.GonderimNo.Trim()) ? 0 : int.Parse(GelenHesap.GonderimNo);
                    // Every branch name is looked up under the single bank code
                    // PritanexSettings.LANRATRA_CODE. For GonderimNo, a stored 12 with an incoming
                    // "7" keeps 12, an incoming "15" gives 15, and a blank value becomes 0, so the
                    // stored 12 is kept.
                    Data.Hesaplar._Hesaplar.Add(new Hesap(GelenHesap.HesapNo, null, null, Data.Subeler.BankaSube(PritanexSettings.LANRATRA_CODE, GelenHesap.SubeKodu).SubeAd
                        , GelenHesap.SubeKodu, GelenHesap.HesapAdi, GelenHesap.HesapNo, null, 
                        oncekiHesaplarGonderimNolari.ContainsKey(GelenHesap.HesapNo) && oncekiHesaplarGonderimNolari[GelenHesap.HesapNo] > gelenGonderimNo ? oncekiHesaplarGonderimNolari[GelenHesap.HesapNo] : gelenGonderimNo,
                        false));
                }
                catch { hata++; }
                // Runs after each account is added, so the priority account is marked active as
                // soon as it reappears.
                if (PriorityKey != null && Data.Hesaplar[PriorityKey] != null)
                    Data.Hesaplar[PriorityKey]._Aktif = true;
            }
            //XML'i kaydediyorum...
            try
            {
                // Two failed accounts give "Hatalar var (2)"; if saving throws, the method returns
                // "Kaydedilemedi!" whatever the error count.
                LanratraXmlSerializable.Save<Hesaplar>(ref Data.Hesaplar);
                return hata > 0 ? string.Format("Hatalar var ({0})", hata) : "OK";
            }
            catch
            {
                return "Kaydedilemedi!";
            }
        }
        string UpdateBankalar(oehWebService.banka BankaBilgileri)
        {
            int hata = 0;
            LanratraXmlSerializable.Load<Bankalar>(ref Data.Bankalar);
            foreach (oehWebService.oehBankal GelenBanka in BankaBilgileri.oehB)
            {
                try
                {
                    // Codes are padded to four digits before lookup so that they match the stored
                    // keys, so "12" becomes "0012".
                    GelenBanka.BankaKodu = GelenBanka.BankaKodu.PadLeft(4, '0');
                    switch (GelenBanka.Durum)
                    {
                        case "I":
                        case "X":
                            #region Yeni Banka Bilgisi Ekleniyor...
                            // An insert for a code that already exists is counted as an error and
                            // leaves the stored bank unchanged.
                            if (Data.Bankalar[GelenBanka.BankaKodu] != null)
                            {
                                //Bu bankayı ekleme, zaten mevcut...
                                hata++;
                                break;
                            }
                            Data.Bankalar._Bankalar.Add(new Banka(GelenBanka.BankaKodu, GelenBanka.BankaAdi, true));
                            break;
                            #endregion
                        case "U":
                            #region Banka Bilgisi Güncelleniyor...
                            // If the code is unknown the indexer yields null (it is compared to
                            // null above), so the assignment throws and the catch counts it as an
                            // error.
                            Banka updatedBanka = Data.Bankalar[GelenBanka.BankaKodu];
                            updatedBanka.BankaAd = GelenBanka.BankaAdi;
                            updatedBanka._Aktif = true;
                            break;
                            #endregion
                        case "D":
                            #region Banka Bilgisi Pasif Olarak Güncelleniyor...
                            // Deletion keeps the bank in the list and only marks it inactive.
                            Data.Bankalar[GelenBanka.BankaKodu]._Aktif = false;
                            break;
                            #endregion
                    }
                }
                catch
                {
                    hata++;
                }
            }
            try
            {
                LanratraXmlSerializable.Save<Bankalar>(ref Data.Bankalar);
                return hata > 0 ? string.Format("Hatalar var ({0})", hata) : "OK";
            }
            catch
            {
                return "Kaydedilemedi!";
            }
        }
        /// <summary>
        /// Same Durum handling as UpdateBankalar, keyed by bank and branch together; for example
        /// bank "7" with branch "45" becomes "0007" and "00045".
        /// </summary>
        string UpdateSubeler(oehWebService.sube SubeBilgileri)
        {
            int hata = 0;
            LanratraXmlSerializable.Load<Subeler>(ref Data.Subeler);
            foreach (oehWebService.oehSubel GelenSube in SubeBilgileri.oehS)
            {
                try
                {
                    GelenSube.BankaKodu = GelenSube.BankaKodu.PadLeft(4, '0');
                    GelenSube.SubeKodu = GelenSube.SubeKodu.PadLeft(5, '0');
                    switch (GelenSube.Durum)
                    {
                        case "I":
                        case "X":
                            #region Yeni Şube Bilgisi Ekleniyor...
                            if (Data.Subeler.BankaSube(GelenSube.BankaKodu, GelenSube.SubeKodu) != null)
                            {
                                //Bu şubeyi ekleme, zaten mevcut...
                                hata++;
                                break;
                            }
                            Data.Subeler._Subeler.Add(new Sube(GelenSube.BankaKodu, GelenSube.SubeKodu, GelenSube.SubeAdi, true));
                            break;
                            #endregion
                        case "U":
                            #region Şube Bilgisi Güncelleniyor...
                            // An unknown bank and branch pair yields null here, and the resulting
                            // exception is counted in hata.
                            Sube updatedSube = Data.Subeler.BankaSube(GelenSube.BankaKodu, GelenSube.SubeKodu);
                            updatedSube.SubeAd = GelenSube.SubeAdi;
                            updatedSube._Aktif = true;
                            break;
                            #endregion
                        case "D":
                            #region Şube Bilgisi Pasif Olarak Güncelleniyor...
                            Data.Subeler.BankaSube(GelenSube.BankaKodu, GelenSube.SubeKodu)._Aktif = false;
                            break;
                            #endregion
                    }
                }
                catch
                {
                    hata++;
                }
            }
            try
            {
                LanratraXmlSerializable.Save<Subeler>(ref Data.Subeler);
                return hata > 0 ? string.Format("Hatalar var ({0})", hata) : "OK";
            }
            catch
            {
                return "Kaydedilemedi!";
            }
        }
        /// <summary>
        /// Same Durum handling for tax offices, with codes padded to six digits, so "1234" becomes
        /// "001234".
        /// </summary>
        string UpdateVergiDaireler(oehWebService.vergi VergiDaireBilgileri)
        {
            int hata = 0;
            LanratraXmlSerializable.Load<VergiDaireler>(ref Data.VergiDaireler);
            foreach (oehWebService.oehVergil GelenVergiDaire in VergiDaireBilgileri.oehV)
            {
                try
                {
                    GelenVergiDaire.VergiDaireKodu = GelenVergiDaire.VergiDaireKodu.PadLeft(6, '0');
                    switch (GelenVergiDaire.Durum)
                    {
                        case "I":
                        case "X":
                            #region Yeni VergiDaire Bilgisi Ekleniyor...
                            if (Data.VergiDaireler[GelenVergiDaire.VergiDaireKodu] != null)
                            {
                                //Bu vergi dairesini ekleme, zaten mevcut...
                                hata++;
                                break;
                            }
                            Data.VergiDaireler._VergiDaireler.Add(new VergiDaire(GelenVergiDaire.VergiDaireKodu, GelenVergiDaire.VergiDaireAdi, true));
                            break;
                            #endregion
                        case "U":
                            #region VergiDaire Bilgisi Güncelleniyor...
                            // An unknown code yields null here, and the resulting exception is
                            // counted in hata.
                            VergiDaire updatedVergiDaire = Data.VergiDaireler[GelenVergiDaire.VergiDaireKodu];
                            updatedVergiDaire.VergiDaireAd = GelenVergiDaire.VergiDaireAdi;
                            updatedVergiDaire._Aktif = true;
                            break;
                            #endregion
                        case "D":
                            #region VergiDaire Bilgisi Pasif Olarak Güncelleniyor...
                            Data.VergiDaireler[GelenVergiDaire.VergiDaireKodu]._Aktif = false;
                            break;
                            #endregion
                    }
                }
                catch
                {
                    hata++;
                }
            }
            try
            {
                LanratraXmlSerializable.Save<VergiDaireler>(ref Data.VergiDaireler);
                return hata > 0 ? string.Format("Hatalar var ({0})", hata) : "OK";
            }
            catch
            {
                return "Kaydedilemedi!";
            }
        }
    }
}
