namespace CalveZa
{
    partial class IslemBilgileri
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupEFTHavale = new System.Windows.Forms.GroupBox();
            this.listEftHavaleIslemleri = new BrightIdeasSoftware.ObjectListView();
            this.colEftHavaleTarih = new BrightIdeasSoftware.OLVColumn();
            this.colEftHavaleType = new BrightIdeasSoftware.OLVColumn();
            this.colEftHavaleTutar = new BrightIdeasSoftware.OLVColumn();
            this.colEftHavaleParaBirimi = new BrightIdeasSoftware.OLVColumn();
            this.colEftHavaleGonderenAdi = new BrightIdeasSoftware.OLVColumn();
            this.colEftHavaleGonderenSubeAdi = new BrightIdeasSoftware.OLVColumn();
            this.colEftHavaleGonderenHesapNo = new BrightIdeasSoftware.OLVColumn();
            this.colEftHavaleAliciAdi = new BrightIdeasSoftware.OLVColumn();
            this.colEftHavaleAliciBankaAdi = new BrightIdeasSoftware.OLVColumn();
            this.colEftHavaleAliciSubeAdi = new BrightIdeasSoftware.OLVColumn();
            this.colEftHavaleAliciHesapNo = new BrightIdeasSoftware.OLVColumn();
            this.colEftHavaleAliciIBAN = new BrightIdeasSoftware.OLVColumn();
            this.colEftHavaleAliciVergiDaireAdi = new BrightIdeasSoftware.OLVColumn();
            this.colEftHavaleAliciVergiNo = new BrightIdeasSoftware.OLVColumn();
            this.colEftHavaleAciklama = new BrightIdeasSoftware.OLVColumn();
            this.colEftHavaleDurum = new BrightIdeasSoftware.OLVColumn();
            this.colEftHavaleSorguFisno = new BrightIdeasSoftware.OLVColumn();
            this.colEftHavaleDosyaAdi = new BrightIdeasSoftware.OLVColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbEftHavaleGonderenHesap = new System.Windows.Forms.ComboBox();
            this.cmbEftHavaleDurumDosya = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dateEftHavaleStartDate = new System.Windows.Forms.DateTimePicker();
            this.dateEftHavaleEndDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnEFTHavaleKopyala = new System.Windows.Forms.Button();
            this.btnEFTHavaleOnayla = new System.Windows.Forms.Button();
            this.btnEFTHavaleExcelAktar = new System.Windows.Forms.Button();
            this.btnEFTHavaleSilme = new System.Windows.Forms.Button();
            this.btnEFTHavaleDuzenleme = new System.Windows.Forms.Button();
            this.btnEFTHavaleGiris = new System.Windows.Forms.Button();
            this.checkHepsiniSec = new System.Windows.Forms.CheckBox();
            this.colEftHavaleAliciTCKNo = new BrightIdeasSoftware.OLVColumn();
            this.groupEFTHavale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listEftHavaleIslemleri)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupEFTHavale
            // 
            this.groupEFTHavale.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupEFTHavale.BackColor = System.Drawing.Color.Transparent;
            this.groupEFTHavale.Controls.Add(this.listEftHavaleIslemleri);
            this.groupEFTHavale.Controls.Add(this.groupBox1);
            this.groupEFTHavale.Controls.Add(this.btnEFTHavaleKopyala);
            this.groupEFTHavale.Controls.Add(this.btnEFTHavaleOnayla);
            this.groupEFTHavale.Controls.Add(this.btnEFTHavaleExcelAktar);
            this.groupEFTHavale.Controls.Add(this.btnEFTHavaleSilme);
            this.groupEFTHavale.Controls.Add(this.btnEFTHavaleDuzenleme);
            this.groupEFTHavale.Controls.Add(this.btnEFTHavaleGiris);
            this.groupEFTHavale.Controls.Add(this.checkHepsiniSec);
            this.groupEFTHavale.ForeColor = System.Drawing.Color.DimGray;
            this.groupEFTHavale.Location = new System.Drawing.Point(0, 0);
            this.groupEFTHavale.Margin = new System.Windows.Forms.Padding(0);
            this.groupEFTHavale.Name = "groupEFTHavale";
            this.groupEFTHavale.Size = new System.Drawing.Size(839, 520);
            this.groupEFTHavale.TabIndex = 5;
            this.groupEFTHavale.TabStop = false;
            this.groupEFTHavale.Text = "EFT/Havale İşlemleri";
            // 
            // listEftHavaleIslemleri
            // 
            this.listEftHavaleIslemleri.AllColumns.Add(this.colEftHavaleTarih);
            this.listEftHavaleIslemleri.AllColumns.Add(this.colEftHavaleType);
            this.listEftHavaleIslemleri.AllColumns.Add(this.colEftHavaleTutar);
            this.listEftHavaleIslemleri.AllColumns.Add(this.colEftHavaleParaBirimi);
            this.listEftHavaleIslemleri.AllColumns.Add(this.colEftHavaleGonderenAdi);
            this.listEftHavaleIslemleri.AllColumns.Add(this.colEftHavaleGonderenSubeAdi);
            this.listEftHavaleIslemleri.AllColumns.Add(this.colEftHavaleGonderenHesapNo);
            this.listEftHavaleIslemleri.AllColumns.Add(this.colEftHavaleAliciAdi);
            this.listEftHavaleIslemleri.AllColumns.Add(this.colEftHavaleAliciBankaAdi);
            this.listEftHavaleIslemleri.AllColumns.Add(this.colEftHavaleAliciSubeAdi);
            this.listEftHavaleIslemleri.AllColumns.Add(this.colEftHavaleAliciHesapNo);
            this.listEftHavaleIslemleri.AllColumns.Add(this.colEftHavaleAliciIBAN);
            this.listEftHavaleIslemleri.AllColumns.Add(this.colEftHavaleAliciVergiDaireAdi);
            this.listEftHavaleIslemleri.AllColumns.Add(this.colEftHavaleAliciVergiNo);
            this.listEftHavaleIslemleri.AllColumns.Add(this.colEftHavaleAliciTCKNo);
            this.listEftHavaleIslemleri.AllColumns.Add(this.colEftHavaleAciklama);
            this.listEftHavaleIslemleri.AllColumns.Add(this.colEftHavaleDurum);
            this.listEftHavaleIslemleri.AllColumns.Add(this.colEftHavaleSorguFisno);
            this.listEftHavaleIslemleri.AllColumns.Add(this.colEftHavaleDosyaAdi);
            this.listEftHavaleIslemleri.AllowColumnReorder = true;
            this.listEftHavaleIslemleri.AllowDrop = true;
            this.listEftHavaleIslemleri.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.listEftHavaleIslemleri.BackColor = System.Drawing.SystemColors.Window;
            this.listEftHavaleIslemleri.CheckBoxes = true;
            this.listEftHavaleIslemleri.CheckedAspectName = "";
            this.listEftHavaleIslemleri.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colEftHavaleTarih,
            this.colEftHavaleType,
            this.colEftHavaleTutar,
            this.colEftHavaleParaBirimi,
            this.colEftHavaleGonderenAdi,
            this.colEftHavaleGonderenSubeAdi,
            this.colEftHavaleGonderenHesapNo,
            this.colEftHavaleAliciAdi,
            this.colEftHavaleAliciBankaAdi,
            this.colEftHavaleAliciSubeAdi,
            this.colEftHavaleAliciHesapNo,
            this.colEftHavaleAliciIBAN,
            this.colEftHavaleAliciVergiDaireAdi,
            this.colEftHavaleAliciVergiNo,
            this.colEftHavaleAliciTCKNo,
            this.colEftHavaleAciklama,
            this.colEftHavaleDurum,
            this.colEftHavaleSorguFisno,
            this.colEftHavaleDosyaAdi});
            this.listEftHavaleIslemleri.EmptyListMsg = "";
            this.listEftHavaleIslemleri.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.listEftHavaleIslemleri.FullRowSelect = true;
            this.listEftHavaleIslemleri.GroupWithItemCountFormat = "";
            this.listEftHavaleIslemleri.GroupWithItemCountSingularFormat = "";
            this.listEftHavaleIslemleri.HideSelection = false;
            this.listEftHavaleIslemleri.Location = new System.Drawing.Point(6, 87);
            this.listEftHavaleIslemleri.Name = "listEftHavaleIslemleri";
            this.listEftHavaleIslemleri.OverlayText.Alignment = System.Drawing.ContentAlignment.TopRight;
            this.listEftHavaleIslemleri.OverlayText.BorderColor = System.Drawing.Color.DarkRed;
            this.listEftHavaleIslemleri.OverlayText.BorderWidth = 4F;
            this.listEftHavaleIslemleri.OverlayText.InsetX = 10;
            this.listEftHavaleIslemleri.OverlayText.InsetY = 35;
            this.listEftHavaleIslemleri.OverlayText.Rotation = 20;
            this.listEftHavaleIslemleri.OverlayText.Text = "";
            this.listEftHavaleIslemleri.OverlayText.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.listEftHavaleIslemleri.OwnerDraw = true;
            this.listEftHavaleIslemleri.ShowGroups = false;
            this.listEftHavaleIslemleri.ShowImagesOnSubItems = true;
            this.listEftHavaleIslemleri.ShowItemToolTips = true;
            this.listEftHavaleIslemleri.Size = new System.Drawing.Size(827, 386);
            this.listEftHavaleIslemleri.TabIndex = 1;
            this.listEftHavaleIslemleri.UseCompatibleStateImageBehavior = false;
            this.listEftHavaleIslemleri.UseSubItemCheckBoxes = true;
            this.listEftHavaleIslemleri.View = System.Windows.Forms.View.Details;
            this.listEftHavaleIslemleri.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listEftHavaleIslemleri_ItemCheck);
            this.listEftHavaleIslemleri.SelectedIndexChanged += new System.EventHandler(this.listEftHavaleIslemleri_SelectedIndexChanged);
            this.listEftHavaleIslemleri.DoubleClick += new System.EventHandler(this.listEftHavaleIslemleri_DoubleClick);
            this.listEftHavaleIslemleri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listEftHavaleIslemleri_KeyDown);
            // 
            // colEftHavaleTarih
            // 
            this.colEftHavaleTarih.AspectName = "Tarih";
            this.colEftHavaleTarih.AspectToStringFormat = "{0:dd'/'MM'/'yyyy}";
            this.colEftHavaleTarih.Text = "Tarih";
            // 
            // colEftHavaleType
            // 
            this.colEftHavaleType.AspectName = "TypeText";
            this.colEftHavaleType.Text = "Türü";
            // 
            // colEftHavaleTutar
            // 
            this.colEftHavaleTutar.AspectName = "Miktar";
            this.colEftHavaleTutar.AspectToStringFormat = "{0:N}";
            this.colEftHavaleTutar.Text = "Tutar";
            // 
            // colEftHavaleParaBirimi
            // 
            this.colEftHavaleParaBirimi.AspectName = "ParaBirimi";
            this.colEftHavaleParaBirimi.Text = "Para Birimi";
            this.colEftHavaleParaBirimi.Width = 40;
            // 
            // colEftHavaleGonderenAdi
            // 
            this.colEftHavaleGonderenAdi.AspectName = "GonderenAdi";
            this.colEftHavaleGonderenAdi.Text = "Gön. Adı";
            // 
            // colEftHavaleGonderenSubeAdi
            // 
            this.colEftHavaleGonderenSubeAdi.AspectName = "GonderenSubeAdi";
            this.colEftHavaleGonderenSubeAdi.Text = "Gön. Şube";
            // 
            // colEftHavaleGonderenHesapNo
            // 
            this.colEftHavaleGonderenHesapNo.AspectName = "GonderenHesapNo";
            this.colEftHavaleGonderenHesapNo.Text = "Gön. Hesap No";
            // 
            // colEftHavaleAliciAdi
            // 
            this.colEftHavaleAliciAdi.AspectName = "AliciAdi";
            this.colEftHavaleAliciAdi.Text = "Adı";
            // 
            // colEftHavaleAliciBankaAdi
            // 
            this.colEftHavaleAliciBankaAdi.AspectName = "AliciBankaAdi";
            this.colEftHavaleAliciBankaAdi.Text = "Banka";
            // 
            // colEftHavaleAliciSubeAdi
            // 
            this.colEftHavaleAliciSubeAdi.AspectName = "AliciSubeAdi";
            this.colEftHavaleAliciSubeAdi.Text = "Şube";
            // 
            // colEftHavaleAliciHesapNo
            // 
            this.colEftHavaleAliciHesapNo.AspectName = "AliciHesapNo";
            this.colEftHavaleAliciHesapNo.Text = "Hesap No";
            // 
            // colEftHavaleAliciIBAN
            // 
            this.colEftHavaleAliciIBAN.AspectName = "AliciIBAN";
            this.colEftHavaleAliciIBAN.Text = "IBAN";
            // 
            // colEftHavaleAliciVergiDaireAdi
            // 
            this.colEftHavaleAliciVergiDaireAdi.AspectName = "AliciVergiDaireAdi";
            this.colEftHavaleAliciVergiDaireAdi.Text = "Vergi Dairesi";
            // 
            // colEftHavaleAliciVergiNo
            // 
            this.colEftHavaleAliciVergiNo.AspectName = "AliciVergiNo";
            this.colEftHavaleAliciVergiNo.Text = "Vergi No";
            // 
            // colEftHavaleAciklama
            // 
            this.colEftHavaleAciklama.AspectName = "Aciklama";
            this.colEftHavaleAciklama.Text = "Açıklama";
            // 
            // colEftHavaleDurum
            // 
            this.colEftHavaleDurum.AspectName = "DurumText";
            this.colEftHavaleDurum.Text = "Durum";
            // 
            // colEftHavaleSorguFisno
            // 
            this.colEftHavaleSorguFisno.AspectName = "Sorgufisno";
            this.colEftHavaleSorguFisno.Text = "Sorgu/Fiş No";
            // 
            // colEftHavaleDosyaAdi
            // 
            this.colEftHavaleDosyaAdi.AspectName = "DosyaAdi";
            this.colEftHavaleDosyaAdi.Text = "Dosya Adı";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
                | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.cmbEftHavaleGonderenHesap);
            this.groupBox1.Controls.Add(this.cmbEftHavaleDurumDosya);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.dateEftHavaleStartDate);
            this.groupBox1.Controls.Add(this.dateEftHavaleEndDate);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9F);
            this.groupBox1.Location = new System.Drawing.Point(6, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(827, 67);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filtre";
            // 
            // cmbEftHavaleGonderenHesap
            // 
            this.cmbEftHavaleGonderenHesap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEftHavaleGonderenHesap.FormattingEnabled = true;
            this.cmbEftHavaleGonderenHesap.IntegralHeight = false;
            this.cmbEftHavaleGonderenHesap.Location = new System.Drawing.Point(481, 41);
            this.cmbEftHavaleGonderenHesap.Name = "cmbEftHavaleGonderenHesap";
            this.cmbEftHavaleGonderenHesap.Size = new System.Drawing.Size(232, 23);
            this.cmbEftHavaleGonderenHesap.TabIndex = 7;
            this.cmbEftHavaleGonderenHesap.SelectedIndexChanged += new System.EventHandler(this.cmbEftHavaleGonderenHesap_SelectedIndexChanged);
            // 
            // cmbEftHavaleDurumDosya
            // 
            this.cmbEftHavaleDurumDosya.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEftHavaleDurumDosya.FormattingEnabled = true;
            this.cmbEftHavaleDurumDosya.IntegralHeight = false;
            this.cmbEftHavaleDurumDosya.Items.AddRange(new object[] {
            "Onaylanmamış",
            "Onaylanmış"});
            this.cmbEftHavaleDurumDosya.Location = new System.Drawing.Point(481, 17);
            this.cmbEftHavaleDurumDosya.Name = "cmbEftHavaleDurumDosya";
            this.cmbEftHavaleDurumDosya.Size = new System.Drawing.Size(232, 23);
            this.cmbEftHavaleDurumDosya.TabIndex = 6;
            this.cmbEftHavaleDurumDosya.SelectedIndexChanged += new System.EventHandler(this.cmbEftHavaleDurumDosya_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(315, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(160, 20);
            this.label4.TabIndex = 5;
            this.label4.Text = "Gönderen Hesap";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(315, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(160, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "İşlem Durumu / Dosya İsmi";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateEftHavaleStartDate
            // 
            this.dateEftHavaleStartDate.Location = new System.Drawing.Point(109, 17);
            this.dateEftHavaleStartDate.Name = "dateEftHavaleStartDate";
            this.dateEftHavaleStartDate.Size = new System.Drawing.Size(200, 21);
            this.dateEftHavaleStartDate.TabIndex = 3;
            this.dateEftHavaleStartDate.ValueChanged += new System.EventHandler(this.dateEftHavaleStartDate_ValueChanged);
            // 
            // dateEftHavaleEndDate
            // 
            this.dateEftHavaleEndDate.Location = new System.Drawing.Point(109, 41);
            this.dateEftHavaleEndDate.Name = "dateEftHavaleEndDate";
            this.dateEftHavaleEndDate.Size = new System.Drawing.Size(200, 21);
            this.dateEftHavaleEndDate.TabIndex = 2;
            this.dateEftHavaleEndDate.ValueChanged += new System.EventHandler(this.dateEftHavaleEndDate_ValueChanged);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(6, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "Bitiş Tarihi";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(6, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Başlangıç Tarihi";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnEFTHavaleKopyala
            // 
            this.btnEFTHavaleKopyala.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnEFTHavaleKopyala.BackColor = System.Drawing.Color.Transparent;
            this.btnEFTHavaleKopyala.Enabled = false;
            this.btnEFTHavaleKopyala.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnEFTHavaleKopyala.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(100, 172, 213, 232);
            this.btnEFTHavaleKopyala.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(51, 172, 213, 232);
            this.btnEFTHavaleKopyala.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEFTHavaleKopyala.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnEFTHavaleKopyala.ForeColor = System.Drawing.Color.Black;
            this.btnEFTHavaleKopyala.Image = global::CalveZa.Properties.Resources._28;
            this.btnEFTHavaleKopyala.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEFTHavaleKopyala.Location = new System.Drawing.Point(533, 479);
            this.btnEFTHavaleKopyala.Name = "btnEFTHavaleKopyala";
            this.btnEFTHavaleKopyala.Size = new System.Drawing.Size(98, 32);
            this.btnEFTHavaleKopyala.TabIndex = 9;
            this.btnEFTHavaleKopyala.Text = "&Kopyala";
            this.btnEFTHavaleKopyala.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEFTHavaleKopyala.UseVisualStyleBackColor = false;
            this.btnEFTHavaleKopyala.Click += new System.EventHandler(this.btnEFTHavaleKopyala_Click);
            // 
            // btnEFTHavaleOnayla
            // 
            this.btnEFTHavaleOnayla.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnEFTHavaleOnayla.BackColor = System.Drawing.Color.Transparent;
            this.btnEFTHavaleOnayla.Enabled = false;
            this.btnEFTHavaleOnayla.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnEFTHavaleOnayla.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(100, 172, 213, 232);
            this.btnEFTHavaleOnayla.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(51, 172, 213, 232);
            this.btnEFTHavaleOnayla.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEFTHavaleOnayla.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnEFTHavaleOnayla.ForeColor = System.Drawing.Color.Black;
            this.btnEFTHavaleOnayla.Image = global::CalveZa.Properties.Resources._021;
            this.btnEFTHavaleOnayla.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEFTHavaleOnayla.Location = new System.Drawing.Point(439, 479);
            this.btnEFTHavaleOnayla.Name = "btnEFTHavaleOnayla";
            this.btnEFTHavaleOnayla.Size = new System.Drawing.Size(88, 32);
            this.btnEFTHavaleOnayla.TabIndex = 8;
            this.btnEFTHavaleOnayla.Text = "&Onayla";
            this.btnEFTHavaleOnayla.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEFTHavaleOnayla.UseVisualStyleBackColor = false;
            this.btnEFTHavaleOnayla.Click += new System.EventHandler(this.btnEFTHavaleOnayla_Click);
            // 
            // btnEFTHavaleExcelAktar
            // 
            this.btnEFTHavaleExcelAktar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnEFTHavaleExcelAktar.BackColor = System.Drawing.Color.Transparent;
            this.btnEFTHavaleExcelAktar.Enabled = false;
            this.btnEFTHavaleExcelAktar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnEFTHavaleExcelAktar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(100, 172, 213, 232);
            this.btnEFTHavaleExcelAktar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(51, 172, 213, 232);
            this.btnEFTHavaleExcelAktar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEFTHavaleExcelAktar.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnEFTHavaleExcelAktar.ForeColor = System.Drawing.Color.Black;
            this.btnEFTHavaleExcelAktar.Image = global::CalveZa.Properties.Resources.Excel16;
            this.btnEFTHavaleExcelAktar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEFTHavaleExcelAktar.Location = new System.Drawing.Point(637, 479);
            this.btnEFTHavaleExcelAktar.Name = "btnEFTHavaleExcelAktar";
            this.btnEFTHavaleExcelAktar.Size = new System.Drawing.Size(196, 32);
            this.btnEFTHavaleExcelAktar.TabIndex = 10;
            this.btnEFTHavaleExcelAktar.Text = "Yazılı &Talimat Oluştur";
            this.btnEFTHavaleExcelAktar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEFTHavaleExcelAktar.UseVisualStyleBackColor = false;
            this.btnEFTHavaleExcelAktar.Click += new System.EventHandler(this.btnEFTHavaleExcelAktar_Click);
            // 
            // btnEFTHavaleSilme
            // 
            this.btnEFTHavaleSilme.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnEFTHavaleSilme.BackColor = System.Drawing.Color.Transparent;
            this.btnEFTHavaleSilme.Enabled = false;
            this.btnEFTHavaleSilme.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnEFTHavaleSilme.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(100, 172, 213, 232);
            this.btnEFTHavaleSilme.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(51, 172, 213, 232);
            this.btnEFTHavaleSilme.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEFTHavaleSilme.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnEFTHavaleSilme.ForeColor = System.Drawing.Color.Black;
            this.btnEFTHavaleSilme.Image = global::CalveZa.Properties.Resources._01;
            this.btnEFTHavaleSilme.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEFTHavaleSilme.Location = new System.Drawing.Point(377, 479);
            this.btnEFTHavaleSilme.Name = "btnEFTHavaleSilme";
            this.btnEFTHavaleSilme.Size = new System.Drawing.Size(56, 32);
            this.btnEFTHavaleSilme.TabIndex = 5;
            this.btnEFTHavaleSilme.Text = "&Sil";
            this.btnEFTHavaleSilme.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEFTHavaleSilme.UseVisualStyleBackColor = false;
            this.btnEFTHavaleSilme.Click += new System.EventHandler(this.btnEFTHavaleSilme_Click);
            // 
            // btnEFTHavaleDuzenleme
            // 
            this.btnEFTHavaleDuzenleme.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnEFTHavaleDuzenleme.BackColor = System.Drawing.Color.Transparent;
            this.btnEFTHavaleDuzenleme.Enabled = false;
            this.btnEFTHavaleDuzenleme.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnEFTHavaleDuzenleme.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(100, 172, 213, 232);
            this.btnEFTHavaleDuzenleme.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(51, 172, 213, 232);
            this.btnEFTHavaleDuzenleme.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEFTHavaleDuzenleme.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnEFTHavaleDuzenleme.ForeColor = System.Drawing.Color.Black;
            this.btnEFTHavaleDuzenleme.Image = global::CalveZa.Properties.Resources._16;
            this.btnEFTHavaleDuzenleme.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEFTHavaleDuzenleme.Location = new System.Drawing.Point(272, 479);
            this.btnEFTHavaleDuzenleme.Name = "btnEFTHavaleDuzenleme";
            this.btnEFTHavaleDuzenleme.Size = new System.Drawing.Size(99, 32);
            this.btnEFTHavaleDuzenleme.TabIndex = 4;
            this.btnEFTHavaleDuzenleme.Text = "&Düzenle";
            this.btnEFTHavaleDuzenleme.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEFTHavaleDuzenleme.UseVisualStyleBackColor = false;
            this.btnEFTHavaleDuzenleme.Click += new System.EventHandler(this.btnEFTHavaleDuzenleme_Click);
            // 
            // btnEFTHavaleGiris
            // 
            this.btnEFTHavaleGiris.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnEFTHavaleGiris.BackColor = System.Drawing.Color.Transparent;
            this.btnEFTHavaleGiris.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnEFTHavaleGiris.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(100, 172, 213, 232);
            this.btnEFTHavaleGiris.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(51, 172, 213, 232);
            this.btnEFTHavaleGiris.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEFTHavaleGiris.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnEFTHavaleGiris.ForeColor = System.Drawing.Color.Black;
            this.btnEFTHavaleGiris.Image = global::CalveZa.Properties.Resources._03;
            this.btnEFTHavaleGiris.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEFTHavaleGiris.Location = new System.Drawing.Point(101, 479);
            this.btnEFTHavaleGiris.Name = "btnEFTHavaleGiris";
            this.btnEFTHavaleGiris.Size = new System.Drawing.Size(165, 32);
            this.btnEFTHavaleGiris.TabIndex = 3;
            this.btnEFTHavaleGiris.Text = "&Yeni Ödeme Giriş";
            this.btnEFTHavaleGiris.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEFTHavaleGiris.UseVisualStyleBackColor = false;
            this.btnEFTHavaleGiris.Click += new System.EventHandler(this.btnEFTHavaleGiris_Click);
            // 
            // checkHepsiniSec
            // 
            this.checkHepsiniSec.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkHepsiniSec.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.checkHepsiniSec.ForeColor = System.Drawing.Color.Black;
            this.checkHepsiniSec.Location = new System.Drawing.Point(6, 470);
            this.checkHepsiniSec.Name = "checkHepsiniSec";
            this.checkHepsiniSec.Size = new System.Drawing.Size(98, 47);
            this.checkHepsiniSec.TabIndex = 12;
            this.checkHepsiniSec.Text = "Tüm İşlemleri Seç";
            this.checkHepsiniSec.UseVisualStyleBackColor = true;
            this.checkHepsiniSec.CheckedChanged += new System.EventHandler(this.checkHepsiniSec_CheckedChanged);
            // 
            // colEftHavaleAliciTCKNo
            // 
            this.colEftHavaleAliciTCKNo.AspectName = "AliciTCKNo";
            this.colEftHavaleAliciTCKNo.Text = "TC Kimlik No";
            // 
            // IslemBilgileri
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupEFTHavale);
            this.Name = "IslemBilgileri";
            this.Size = new System.Drawing.Size(839, 520);
            this.groupEFTHavale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listEftHavaleIslemleri)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnEFTHavaleExcelAktar;
        private System.Windows.Forms.Button btnEFTHavaleSilme;
        private System.Windows.Forms.Button btnEFTHavaleGiris;
        private System.Windows.Forms.Button btnEFTHavaleDuzenleme;
        private System.Windows.Forms.GroupBox groupEFTHavale;
        private BrightIdeasSoftware.ObjectListView listEftHavaleIslemleri;
        private System.Windows.Forms.Button btnEFTHavaleOnayla;
        private System.Windows.Forms.Button btnEFTHavaleKopyala;
        private BrightIdeasSoftware.OLVColumn colEftHavaleTarih;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dateEftHavaleStartDate;
        private System.Windows.Forms.DateTimePicker dateEftHavaleEndDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbEftHavaleGonderenHesap;
        private System.Windows.Forms.ComboBox cmbEftHavaleDurumDosya;
        private BrightIdeasSoftware.OLVColumn colEftHavaleType;
        private BrightIdeasSoftware.OLVColumn colEftHavaleGonderenAdi;
        private BrightIdeasSoftware.OLVColumn colEftHavaleGonderenSubeAdi;
        private BrightIdeasSoftware.OLVColumn colEftHavaleGonderenHesapNo;
        private BrightIdeasSoftware.OLVColumn colEftHavaleAliciAdi;
        private BrightIdeasSoftware.OLVColumn colEftHavaleAliciBankaAdi;
        private BrightIdeasSoftware.OLVColumn colEftHavaleAliciSubeAdi;
        private BrightIdeasSoftware.OLVColumn colEftHavaleAliciHesapNo;
        private BrightIdeasSoftware.OLVColumn colEftHavaleAliciIBAN;
        private BrightIdeasSoftware.OLVColumn colEftHavaleAliciVergiDaireAdi;
        private BrightIdeasSoftware.OLVColumn colEftHavaleAliciVergiNo;
        private BrightIdeasSoftware.OLVColumn colEftHavaleTutar;
        private BrightIdeasSoftware.OLVColumn colEftHavaleAciklama;
        private BrightIdeasSoftware.OLVColumn colEftHavaleDurum;
        private BrightIdeasSoftware.OLVColumn colEftHavaleSorguFisno;
        private BrightIdeasSoftware.OLVColumn colEftHavaleDosyaAdi;
        private System.Windows.Forms.CheckBox checkHepsiniSec;
        private BrightIdeasSoftware.OLVColumn colEftHavaleParaBirimi;
        private BrightIdeasSoftware.OLVColumn colEftHavaleAliciTCKNo;
    }
}
