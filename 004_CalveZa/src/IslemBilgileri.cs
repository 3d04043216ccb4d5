/*
 * Lists, filters and acts on payment records held in Data.Islemler, drawing the rows, the filters
 * and the buttons that the designer part lays out. Every filter change reloads the records, keeps
 * those that pass the date range, status-or-file and sending-account filters, and rebinds the
 * grid; the selection then decides which buttons are enabled. Approve marks the chosen records,
 * builds an instruction file and either uploads it with the FTP settings or opens the output
 * folder. Delete and copy change the shared list and save it. New and edit hide this control
 * behind an IslemForm until that form reports back through ProcessComplete.
 */
using System;
using System.Collections.Generic;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using CalveZa.oehWebService;
using BriteNor;
using BriteNor.connection.ftp;
using System.Diagnostics;
using System.IO;
using static CalveZa.CommonLOV;
using BrightIdeasSoftware;

namespace CalveZa
{
    public partial class IslemBilgileri : UserControl
    {
        /// <summary>
        /// The editor currently shown in place of this control; ProcessComplete removes and
        /// disposes it, and YeniOdeme reaches into it right after it is created.
        /// </summary>
        private IslemForm IslemForm;

        public IslemBilgileri()
        {
            InitializeComponent();

            // Both shared collections are loaded before the combos are filled, because the
            // file-name list and the account list are read from them.
            LanratraXmlSerializable.Load<Islemler>(ref Data.Islemler);
            LanratraXmlSerializable.Load<Hesaplar>(ref Data.Hesaplar);
            // The grid is not filled directly here; it is filled when the combos' selection
            // changes and calls InitializeListView.
            FillComboDurumDosya(dateEftHavaleStartDate.Value.Date, dateEftHavaleEndDate.Value.Date);
            FillComboHesaplar();
        }

        #region EFT/Havale procedures

        private void InitializeListView()
        {
            // Reloading before every filter pass means the grid always shows the stored list, not
            // earlier in-memory edits made elsewhere.
            LanratraXmlSerializable.Load<Islemler>(ref Data.Islemler);
            List<Islem> filteredList = ApplyFilter(Data.Islemler);
            // The grid shows only a filtered copy, while delete and copy work on Data.Islemler
            // itself.
            listEftHavaleIslemleri.SetObjects(filteredList);
            listEftHavaleIslemleri.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            listEftHavaleIslemleri.DeselectAll();
            // Calling the selection handler directly resets the buttons and the select-all box for
            // the new, empty selection.
            listEftHavaleIslemleri_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// A record is kept only if it passes all three filters in turn; the first failing test
        /// skips it.
        /// </summary>
        private List<Islem> ApplyFilter(Islemler Islemler)
        {
            List<Islem> filteredList = new List<Islem>();
            foreach (Islem islem in Islemler._Islemler)
            {
                // Both bounds are compared at midnight of the picked day and are inclusive: with
                // start 01/03 and end 05/03, a record dated 05/03 at 00:00 is kept, but one with a
                // later time on 05/03 is dropped.
                if (islem.Tarih < dateEftHavaleStartDate.Value.Date) continue;
                if (islem.Tarih > dateEftHavaleEndDate.Value.Date) continue;
                // This one combo mixes statuses and file names, so a record passes when either its
                // DurumText or its DosyaAdi equals the picked text: "Onaylanmış" keeps approved
                // records, while a file name keeps the records written to that file.
                string dosya = (string)cmbEftHavaleDurumDosya.SelectedItem;
                if (!String.IsNullOrEmpty(dosya) && dosya != "Tüm Kayıtlar")
                    if (islem.DurumText != dosya && islem.DosyaAdi != dosya) continue;
                string hesap = (string)cmbEftHavaleGonderenHesap.SelectedItem;
                // Once a specific account is picked, records with no source account are dropped as
                // well.
                if (!String.IsNullOrEmpty(hesap) && hesap != "Tüm Hesaplar")
                    if (islem.KaynakHesap == null || (islem.KaynakHesap.HesapKodu != hesap)) continue;
                filteredList.Add(islem);
            }
            return filteredList;
        }

        /// <summary>
        /// The three fixed entries always sit at indexes 0 to 2, ahead of the file names found for
        /// the range; assigning DataSource replaces the designer's two fixed items.
        /// </summary>
        private void FillComboDurumDosya(DateTime StartDate, DateTime EndDate)
        {
            List<string> Values = Data.Islemler.ProcessedFilenames(StartDate, EndDate);
            Values.Insert(0, "Tüm Kayıtlar");
            Values.Insert(1, "Onaylanmamış");
            Values.Insert(2, "Onaylanmış");
            cmbEftHavaleDurumDosya.DataSource = Values;
        }

        /// <summary>
        /// The first entry turns the account filter off; the rest are the account codes in stored
        /// order.
        /// </summary>
        private void FillComboHesaplar()
        {
            List<string> Values = new List<string>();
            Values.Add("Tüm Hesaplar");
            foreach (Hesap Hesap in Data.Hesaplar._Hesaplar) Values.Add(Hesap.HesapKodu);
            cmbEftHavaleGonderenHesap.DataSource = Values;
        }
        #endregion

        #region control events

        private void dateEftHavaleStartDate_ValueChanged(object sender, EventArgs e)
        {
            // A start later than the end is pulled back to the end. The assignment raises
            // ValueChanged again, and that second call finds the range valid and refreshes as
            // well.
            if (dateEftHavaleStartDate.Value > dateEftHavaleEndDate.Value)
                dateEftHavaleStartDate.Value = dateEftHavaleEndDate.Value;
            // The file list is refilled first, because its names depend on the range and the list
            // filter reads the combo.
            FillComboDurumDosya(dateEftHavaleStartDate.Value, dateEftHavaleEndDate.Value);
            InitializeListView();
        }

        private void dateEftHavaleEndDate_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors the start handler: an end earlier than the start is pushed forward to it.
            if (dateEftHavaleStartDate.Value > dateEftHavaleEndDate.Value)
                dateEftHavaleEndDate.Value = dateEftHavaleStartDate.Value;
            FillComboDurumDosya(dateEftHavaleStartDate.Value, dateEftHavaleEndDate.Value);
            InitializeListView();
        }

        /// <summary>
        /// Puts a blank editor in this control's place. This needs a parent, and a grandparent
        /// holding a control named MenuPanel; the menu stays disabled until ProcessComplete turns
        /// it back on.
        /// </summary>
        private void btnEFTHavaleGiris_Click(object sender, EventArgs e)
        {
            Visible = false;

            IslemForm = new IslemForm();
            IslemForm.Dock = DockStyle.Fill;
            IslemForm.ProcessComplete += IslemForm_ProcessComplete;
            Parent.Parent.Controls["MenuPanel"].Enabled = false;
            Parent.Controls.Add(IslemForm);
            IslemForm.Focus();
        }

        private void btnEFTHavaleDuzenleme_Click(object sender, EventArgs e)
        {
            // With several rows selected SelectedObject is null, so editing works only on a single
            // row.
            if (listEftHavaleIslemleri.SelectedObject == null) return;
            
            Visible = false;

            Islem islem = listEftHavaleIslemleri.SelectedObject as Islem;
            IslemForm = new IslemForm(islem);
            IslemForm.Dock = DockStyle.Fill;
            IslemForm.ProcessComplete += IslemForm_ProcessComplete;
            Parent.Parent.Controls["MenuPanel"].Enabled = false;
            Parent.Controls.Add(IslemForm);
            IslemForm.Focus();
        }

        /// <summary>
        /// Deletes the selected records from the shared list and saves it; the user must confirm,
        /// and the message wording switches between singular and plural.
        /// </summary>
        private void btnEFTHavaleSilme_Click(object sender, EventArgs e)
        {
            if (listEftHavaleIslemleri.SelectedObject == null && (listEftHavaleIslemleri.SelectedObjects == null || listEftHavaleIslemleri.SelectedObjects.Count == 0)) return;
            bool Multiple = listEftHavaleIslemleri.SelectedObjects.Count > 1;
            DialogResult result = MessageBox.Show(String.Format("İşlem {0} silmek istediğinizden emin misiniz?", Multiple ? "kayıtlarını" : "kaydını"),
                "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                if (Multiple)
                {
                    // Removal is by object from the shared list, so it relies on the grid's
                    // objects being those held in Data.Islemler.
                    foreach (object item in listEftHavaleIslemleri.SelectedObjects) Data.Islemler._Islemler.Remove(item as Islem);
                }
                else Data.Islemler._Islemler.Remove(listEftHavaleIslemleri.SelectedObject as Islem);
                LanratraXmlSerializable.Save<Islemler>(ref Data.Islemler);
                InitializeListView();
            }
        }

        /// <summary>
        /// Approval runs in stages: gather the records and the total, warn about records without
        /// IBAN, ask for a source account, check currencies, then mark, write and send. Any return
        /// before the marking loop leaves every record unchanged.
        /// </summary>
        private void btnEFTHavaleOnayla_Click(object sender, EventArgs e)
        {
            if (listEftHavaleIslemleri.SelectedObject == null && (listEftHavaleIslemleri.SelectedObjects == null || listEftHavaleIslemleri.SelectedObjects.Count == 0)) return;
            bool Multiple = listEftHavaleIslemleri.SelectedObjects.Count > 1;
            bool ayniParaBirimi = true;
            string Doviz = "";
            List<Islem> IslemList = new List<Islem>();
            decimal Tutar = 0;
            Islem Item;
            if (Multiple)
            {
                // Tutar adds up the amounts while Doviz keeps the first currency seen; the first
                // record in a different currency stops the loop, and approval is refused.
                foreach (object selitem in listEftHavaleIslemleri.SelectedObjects)
                {
                    Item = selitem as Islem;
                    Tutar += Item.Miktar;
                    if (Doviz == "") Doviz = Item.AliciHesap.ParaBirimi;
                    else if (Doviz != Item.AliciHesap.ParaBirimi)
                    {
                        ayniParaBirimi = false;
                        break;
                    }
                    IslemList.Add(Item);
                }
                if (!ayniParaBirimi)
                {
                    MessageBox.Show("Seçilen işlemler aynı para biriminden değil.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                Item = listEftHavaleIslemleri.SelectedObject as Islem;
                Doviz = Item.ParaBirimi;
                IslemList.Add(Item);
                Tutar += Item.Miktar;
            }
            // Cancelling this warning aborts before any account is asked for; the count only
            // changes the wording between singular and plural.
            int count = Islemler.IBANlessTransactionCount(IslemList);
            if (count > 0) if (MessageBox.Show(String.Format("Hazırladığınız ödeme işleminde IBANsız {0} mevcuttur.\r\n"
                + "T.C.M.B.'nin 2008/6 sayılı Tebliği gereğince IBANsız alıcılara işlem yapılması icin bankamıza beyan vermeniz gerekmektedir.\r\n"
                + "Talimat dosyanıza IBANsız {1} için beyan eklenmiştir.", count == 1 ? "alıcı" : "alıcılar", count == 1 ? "işlem" : "işlemler"),
                "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK) return;

            // The popup is given the total and the number of records; a null Selection means it
            // was closed without a choice.
            PopupHesapForm hesapForm = new PopupHesapForm(Tutar, listEftHavaleIslemleri.SelectedObjects.Count);
            hesapForm.StartPosition = FormStartPosition.CenterScreen;
            hesapForm.ShowDialog();
            if (hesapForm.Selection == null) return;
            Hesap selectedHesap = Data.Hesaplar[hesapForm.Selection];

            // Checked only after an account is picked: with Doviz "USD" and a "TL" account the
            // user is told so and nothing is marked.
            if (selectedHesap.ParaBirimi != Doviz)
            {
                MessageBox.Show(String.Format("Seçilen hesap ile Alıcı {0} aynı para biriminden değil.", Multiple ? "Hesaplar" : "Hesap"), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The records are marked and linked to the account before the file is written, and are
            // saved right after, so the instruction file and the stored status agree.
            foreach (Islem item in IslemList)
            {
                item.DurumText = "Onaylanmış";
                item.KaynakHesap = selectedHesap;
            }
            // The file name comes back through title and is used both in the message and in the
            // upload path.
            string talimat = Talimat.CreatePaymentFile(selectedHesap, IslemList, out string title);
            LanratraXmlSerializable.Save<Islemler>(ref Data.Islemler);
            MessageBox.Show(String.Format("Onaylanan işlemler için {0} isimli talimat dosyası oluşturulmuştur.", title), 
                "Talimat Dosyası Hazır", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Settings are reloaded so that changes made elsewhere since startup decide the
            // upload.
            LanratraXmlSerializable.Load<Ayarlar>(ref Data.Ayarlar);

            // automatically upload file (autoconfig)
            if (Data.Ayarlar[Ayarlar.KEY_FTP_ENABLED].Equals("1"))
            {
                // The upload path assumes the file sits under Veriler\OlusanDosyalar next to the
                // application, named by title.
                string file = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, $"Veriler\\OlusanDosyalar\\{title}");
                PopupFtpForm ftpForm = new PopupFtpForm(file);
                ftpForm.ShowDialog();
                // Closing the FTP popup without confirming skips the upload; the file stays on
                // disk.
                if (ftpForm.confirmation)
                {
                    // This passes when at least one of the five settings is non-empty; which
                    // uploader is used is decided below from the type alone.
                    if ((Data.Ayarlar[Ayarlar.KEY_FTP_TYPE] != null && !Data.Ayarlar[Ayarlar.KEY_FTP_TYPE].Equals("")) || 
                        (Data.Ayarlar[Ayarlar.KEY_FTP_HOST] != null && !Data.Ayarlar[Ayarlar.KEY_FTP_HOST].Equals("")) || 
                        (Data.Ayarlar[Ayarlar.KEY_FTP_PORT] != null && !Data.Ayarlar[Ayarlar.KEY_FTP_PORT].Equals("")) || 
                        (Data.Ayarlar[Ayarlar.KEY_FTP_USER] != null && !Data.Ayarlar[Ayarlar.KEY_FTP_USER].Equals("")) || 
                        (Data.Ayarlar[Ayarlar.KEY_FTP_PSWD] != null && !Data.Ayarlar[Ayarlar.KEY_FTP_PSWD].Equals("")))
                    {
                        FtpUtil fileTransferProtocol = null;
                        // Only the two known type values pick an uploader. Any other value, or none,
                        // leaves it null.
                        if (Ayarlar.VAL_FTP_TYPE_FTP.Equals(Data.Ayarlar[Ayarlar.KEY_FTP_TYPE]))
                        {
                            fileTransferProtocol = new RFtpUtil();
                        }
                        else if (Ayarlar.VAL_FTP_TYPE_SFTP.Equals(Data.Ayarlar[Ayarlar.KEY_FTP_TYPE]))
                        {
                            fileTransferProtocol = new SFtpUtil();
                        }
                        if (fileTransferProtocol != null)
                        {
                            fileTransferProtocol.host = Data.Ayarlar[Ayarlar.KEY_FTP_HOST];
                            // An absent port, or one that is not a number, becomes 0 and fails the
                            // upload with the server's message.
                            int.TryParse(Data.Ayarlar[Ayarlar.KEY_FTP_PORT], out fileTransferProtocol.port);
                            fileTransferProtocol.user = Data.Ayarlar[Ayarlar.KEY_FTP_USER];
                            fileTransferProtocol.pass = Data.Ayarlar[Ayarlar.KEY_FTP_PSWD];

                            // Proxy values are applied only when proxy use is set to "1";
                            // otherwise the uploader's own proxy defaults stand.
                            if (Data.Ayarlar[Ayarlar.KEY_PROXY_ENABLED].Equals("1"))
                            {
                                fileTransferProtocol.proxyEnabled = true;
                                fileTransferProtocol.proxyType = Data.Ayarlar[Ayarlar.KEY_PROXY_TYPE];
                                fileTransferProtocol.proxyHost = Data.Ayarlar[Ayarlar.KEY_PROXY_HOST];
                                int.TryParse(Data.Ayarlar[Ayarlar.KEY_PROXY_PORT], out fileTransferProtocol.proxyPort);
                                fileTransferProtocol.proxyUser = Data.Ayarlar[Ayarlar.KEY_PROXY_USER];
                                fileTransferProtocol.proxyPass = Data.Ayarlar[Ayarlar.KEY_PROXY_PSWD];
                            }
                            // Upload returns a status string; only a value equal to
                            // FtpUtil.ACTION_COMPLETED counts as success, and any other text, null
                            // included, is shown to the user.
                            string result = fileTransferProtocol.Upload(file);

                            if (result != null && result.Equals(FtpUtil.ACTION_COMPLETED))
                            {
                                MessageBox.Show("Talimat dosyası gönderilmiştir.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                MessageBox.Show($"Talimat dosyası gönderilememiştir!\n{result}", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Lutfen Ana Kullanici olarak girip, ftp ayarlarini yapiniz! FTP ayarlari bozuk.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Lutfen Ana Kullanici olarak girip, ftp ayarlarini yapiniz! FTP ayarlari yapilmamis.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                // Without FTP upload, the output folder is opened through the shell so the user
                // can find the new file.
                string directory = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Veriler\OlusanDosyalar\");
                Process proc = new Process
                {
                    StartInfo = { FileName = directory }
                };
                proc.Start();
            }
            // The combo is refilled because the new file name has to appear among the filter
            // choices, and the list is refreshed to show the new statuses.
            FillComboDurumDosya(dateEftHavaleStartDate.Value, dateEftHavaleEndDate.Value);
            InitializeListView();
        }

        /// <summary>
        /// Shows the result of the payment notice call: the literal "OK" means success, and any
        /// other text is shown as the error.
        /// </summary>
        private void oehWebService_NotifyOfPaymentsCompleted(object sender, NotifyOfPaymentsCompletedEventArgs e)
        {
            if (e.Result == "OK") MessageBox.Show("Alıcılara ödeme bilgileri gönderilmiştir.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else MessageBox.Show(e.Result, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Exports the selected records to an .xls instruction after the checks pass. An empty
        /// GonderenAdi is treated here as unapproved, and a date before today is refused.
        /// </summary>
        private void btnEFTHavaleExcelAktar_Click(object sender, EventArgs e)
        {
            if (listEftHavaleIslemleri.SelectedObject == null && (listEftHavaleIslemleri.SelectedObjects == null 
                || listEftHavaleIslemleri.SelectedObjects.Count == 0)) return;
            // This is null when several rows are selected; only the single-row branch below reads
            // it.
            Islem Islem = listEftHavaleIslemleri.SelectedObject as Islem;
            DateTime today = DateTime.Today;
            // belirlenen işlemin onaylanıp onaylanmadığı ve tarihinin belirtilen tarihten eski olup olmama testleri
            if (listEftHavaleIslemleri.SelectedObjects.Count == 1)
            {
                if (Islem.GonderenAdi == null || Islem.GonderenAdi.Equals(""))
                {
                    MessageBox.Show("Onaylanmamış işlemler için Talimat Dosyası oluşturulamaz. Önce işlemleri onaylamanız gerekmektedir.");
                    return;
                }
                else if (Islem.Tarih < today)
                {
                    MessageBox.Show("İşlem tarihi bugünden önce olan işlemler için talimat dosyası  oluşturulamaz.");
                    return;
                }
            }
            // For several rows, each record is checked in turn for currency, sender, date and
            // approval, and the first failure stops the loop.
            bool Multiple = listEftHavaleIslemleri.SelectedObjects.Count > 1;
            if (Multiple)
            {
                bool ayniParaBirimi = true;
                bool tarihUygun = true;
                string Doviz = "";

                bool sameAcc = true;
                string accNo = "";
                // belirlenen işlemlerin başka hesaplardan gelip gelmediği, döviz cinsinin aynı olup olmadığı, gönderim tarihlerinin belirtilen tarihten önce olup olmadığına dair testler
                foreach (object item in listEftHavaleIslemleri.SelectedObjects)
                {
                    // The currency is taken from the receiving account, and the first record sets
                    // the value that the others must match.
                    if (Doviz == "") Doviz = (item as Islem).AliciHesap.ParaBirimi;
                    else if (Doviz != (item as Islem).AliciHesap.ParaBirimi)
                    {
                        ayniParaBirimi = false;
                        break;
                    }
                    // Sameness of account is judged by GonderenAdi; with the break above, a
                    // currency mismatch is always reported before a sender mismatch.
                    if (accNo == "") accNo = (item as Islem).GonderenAdi;
                    else if (accNo != (item as Islem).GonderenAdi)
                    {
                        sameAcc = false;
                        break;
                    }
                    if ((item as Islem).Tarih < today)
                    {
                        tarihUygun = false;
                        break;
                    }
                    // This approval check comes after the sender and date tests, so an unapproved
                    // record in a mixed selection may be reported as a sender or date error first.
                    if ((item as Islem).GonderenAdi == null || (item as Islem).GonderenAdi.Equals(""))
                    {
                        MessageBox.Show("Onaylanmamış işlemler için Talimat Dosyası oluşturulamaz. Önce işlemleri onaylamanız gerekmektedir.");
                        return;
                    }
                }
                // The messages follow a fixed order, sender, then currency, then date, but at most
                // one flag can be false because each failure breaks the loop.
                if (!sameAcc)
                {
                    MessageBox.Show("Seçilen işlemler aynı hesaptan çıkıyor olmalı.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (!ayniParaBirimi)
                {
                    MessageBox.Show("Seçilen işlemler aynı para biriminden değil.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else if (!tarihUygun)
                {
                    MessageBox.Show("İşlem tarihi bugünden önce olan işlemler için talimat dosyası  oluşturulamaz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // dosyanın kaydedileceği yer ve formatının seçilmesi (excel)
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "Excel (*.xls)|*.xls";
            // The proposed name carries the current date in yyyyMMdd form; the user may change it.
            saveDialog.FileName = $"Odeme Talimati {DateTime.Now:yyyyMMdd}.xls";
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                string result;
                if (Multiple)
                {
                    List<Islem> IslemList = new List<Islem>();
                    foreach (object item in listEftHavaleIslemleri.SelectedObjects)
                    {
                        IslemList.Add(item as Islem);
                    }
                    // Export returns "OK" on success, or error text that is shown as it is.
                    result = Excel.Export(IslemList, saveDialog.FileName);
                }
                else
                    result = Excel.Export(new List<Islem> { listEftHavaleIslemleri.SelectedObject as Islem }, saveDialog.FileName);
                if (result == "OK")
                    MessageBox.Show(String.Format("Seçilen işlem{0} Excel dosyasına aktarılmıştır.", (Multiple ? "ler" : "")), "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else MessageBox.Show(result, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds unapproved copies of the selected records under a date the user picks, then saves
        /// and refreshes.
        /// </summary>
        private void btnEFTHavaleKopyala_Click(object sender, EventArgs e)
        {
            if (listEftHavaleIslemleri.SelectedObject == null && (listEftHavaleIslemleri.SelectedObjects == null
                || listEftHavaleIslemleri.SelectedObjects.Count == 0)) return;
            bool Multiple = listEftHavaleIslemleri.SelectedObjects.Count > 1;
            DialogResult result = MessageBox.Show(String.Format("Seçtiğiniz {0} onaylanmamış {0} olarak kopyalanacak. Onaylıyor musunuz?",
                Multiple ? "işlemler" : "işlem"), "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                // Closing the date popup without a choice leaves the list unchanged.
                PopupDateForm dateForm = new PopupDateForm();
                dateForm.StartPosition = FormStartPosition.CenterScreen;
                dateForm.ShowDialog();
                if (dateForm.Selection == null) return;
                DateTime seldate = dateForm.Selection.Value;
                // The store is reloaded before adding, so the copies join the stored list rather
                // than an older copy in memory.
                LanratraXmlSerializable.Load<Islemler>(ref Data.Islemler);
                Islem Islem, newIslem;
                long Kimlik = DateTime.Now.Ticks;
                foreach (object item in listEftHavaleIslemleri.SelectedObjects)
                {
                    Islem = item as Islem;
                    // Copies get fresh ids from the current ticks, one apart, and the chosen date.
                    // Status, source account and file name are not carried over, so each copy
                    // starts unapproved.
                    newIslem = new Islem((Kimlik++).ToString(), Islem.AliciHesap, seldate, Islem.Miktar, Islem.ParaBirimi, Islem.OdemeTuruText, Islem.Aciklama, Islem.Type);
                    Data.Islemler._Islemler.Add(newIslem);
                }
                // The list is saved once after all copies are added, so a cancelled date choice
                // writes nothing.
                LanratraXmlSerializable.Save<Islemler>(ref Data.Islemler);
                InitializeListView();
            }
        }
        #endregion

        #region form events
        /// <summary>
        /// Reverses what the new and edit buttons did: shows this control again, turns the menu
        /// back on, and removes and disposes the editor.
        /// </summary>
        private void IslemForm_ProcessComplete(object sender, IslemForm.ProcessEventArgs e)
        {
            Visible = true;
            Parent.Parent.Controls["MenuPanel"].Enabled = true;
            Parent.Controls.Remove(IslemForm);
            IslemForm.Dispose();
            // Only a successful edit reloads the grid; after a cancel the old rows stay and just
            // the selection is cleared.
            if (e.Success)
            {
                InitializeListView();
            }
            else
            {
                listEftHavaleIslemleri.DeselectAll();
                // With no rows, the button refresh is skipped and the buttons keep their previous
                // state.
                if (listEftHavaleIslemleri.Items.Count > 0) listEftHavaleIslemleri_SelectedIndexChanged(null, null);
            }
        }
        #endregion

        #region control events
        /// <summary>
        /// Sets the buttons from the selection. Both flags start true and the loop clears them, so
        /// with one approved and one unapproved row both end false: Excel, edit, delete and approve
        /// go off and only copy stays on.
        /// </summary>
        private void listEftHavaleIslemleri_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool isSelected = (listEftHavaleIslemleri.SelectedObject != null);
            bool multiSelected = (listEftHavaleIslemleri.SelectedObjects != null && listEftHavaleIslemleri.SelectedObjects.Count > 1);
            bool Onaylanmamis = true;
            bool Onaylanmis = true;
            if (isSelected)
            {
                Onaylanmamis = (listEftHavaleIslemleri.SelectedObject as Islem).DurumText == "Onaylanmamış";
                Onaylanmis = !Onaylanmamis;
            }
            else if (multiSelected)
            {
                foreach (object selitem in listEftHavaleIslemleri.SelectedObjects)
                {
                    if ((selitem as Islem).DurumText != "Onaylanmamış") Onaylanmamis = false;
                    else Onaylanmis = false;
                }
            }
            // With nothing selected the flags stay true, but the selection tests below still
            // switch every action button off.
            bool buttonEnabled = Onaylanmis || Onaylanmamis;
            // Approval also needs the logged-in user's Type to be exactly "Tam".
            bool tamYetkili = Data.Kullanicilar.Kullanici.Type == "Tam";
            btnEFTHavaleDuzenleme.Enabled = isSelected & Onaylanmamis;
            btnEFTHavaleOnayla.Enabled = (isSelected | multiSelected) & tamYetkili & Onaylanmamis;
            btnEFTHavaleExcelAktar.Enabled = (isSelected | multiSelected) & buttonEnabled;
            btnEFTHavaleSilme.Enabled = (isSelected | multiSelected) & Onaylanmamis;
            btnEFTHavaleKopyala.Enabled = isSelected | multiSelected;
            // While select-all is running, rows are selected one at a time; without this guard the
            // first one, say 1 of 3, would untick the box and undo the select-all.
            if (!SelectAllStarted) checkHepsiniSec.Checked = listEftHavaleIslemleri.SelectedObjects.Count == listEftHavaleIslemleri.Items.Count;
            // Check marks follow the selection; ItemCheck covers the other direction, and both
            // change a value only when it differs, so they do not loop.
            foreach (ListViewItem item in listEftHavaleIslemleri.Items) if (item.Checked != item.Selected) item.Checked = item.Selected;
        }

        /// <summary>
        /// Either combo change refilters from freshly loaded data.
        /// </summary>
        private void cmbEftHavaleDurumDosya_SelectedIndexChanged(object sender, EventArgs e)
        {
            InitializeListView();
        }

        private void cmbEftHavaleGonderenHesap_SelectedIndexChanged(object sender, EventArgs e)
        {
            InitializeListView();
        }

        private void listEftHavaleIslemleri_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and double-click go through the edit button, whose handler returns when no
            // single row is selected.
            if (e.KeyCode == Keys.Return) btnEFTHavaleDuzenleme.PerformClick();
        }

        private void listEftHavaleIslemleri_DoubleClick(object sender, EventArgs e)
        {
            btnEFTHavaleDuzenleme.PerformClick();
        }

        /// <summary>
        /// True only during the select-all loop, so that the selection handler leaves the box alone
        /// meanwhile.
        /// </summary>
        private bool SelectAllStarted = false;

        private void checkHepsiniSec_CheckedChanged(object sender, EventArgs e)
        {
            // A box that listEftHavaleIslemleri_SelectedIndexChanged set from the rows already
            // agrees with them: only the user's own tick or untick changes the rows.
            if (checkHepsiniSec.Checked == (listEftHavaleIslemleri.SelectedObjects.Count == listEftHavaleIslemleri.Items.Count)) return;
            // Each row change below fires ItemCheck and SelectedIndexChanged; the flag keeps those
            // handlers from resetting the box mid-loop.
            SelectAllStarted = true;
            foreach (ListViewItem item in listEftHavaleIslemleri.Items)
            {
                item.Checked = checkHepsiniSec.Checked;
                item.Selected = item.Checked;
            }
            SelectAllStarted = false;
        }

        private void listEftHavaleIslemleri_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // A click on a row's check box becomes the same change in selection, which in turn
            // updates the buttons.
            if (listEftHavaleIslemleri.Items[e.Index].Selected != (e.NewValue == CheckState.Checked))
                listEftHavaleIslemleri.Items[e.Index].Selected = (e.NewValue == CheckState.Checked);
        }
        #endregion

        /// <summary>
        /// Opens a new-payment editor and fills it with the given customer account. This relies on
        /// the click having just set IslemForm, so the two calls must stay in this order.
        /// </summary>
        public void YeniOdeme(MusteriHesap MusteriHesap)
        {
            btnEFTHavaleGiris.PerformClick();
            IslemForm.MusteriHesapLOV_LOVComplete(null, new LOVEventArgs(MusteriHesap));
        }
    }
}
