namespace CalveZa
{
    partial class AyarBilgileriForm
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
		if (disposing && (components != null)) {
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
			this.tableFtpBilgisi = new System.Windows.Forms.TableLayoutPanel();
			this.labelFtpPort = new System.Windows.Forms.Label();
			this.txtFtpPort = new System.Windows.Forms.TextBox();
			this.labelFtpAcik = new System.Windows.Forms.Label();
			this.txtFtpUser = new System.Windows.Forms.TextBox();
			this.labelFtpTipi = new System.Windows.Forms.Label();
			this.txtFtpServer = new System.Windows.Forms.TextBox();
			this.labelFtpServer = new System.Windows.Forms.Label();
			this.labelFtpUser = new System.Windows.Forms.Label();
			this.cmbFtpTipi = new System.Windows.Forms.ComboBox();
			this.labelFtpPass = new System.Windows.Forms.Label();
			this.txtFtpPass = new System.Windows.Forms.TextBox();
			this.chkFtpAcik = new System.Windows.Forms.CheckBox();
			this.groupFTP = new System.Windows.Forms.GroupBox();
			this.groupSifre = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.labelAnaKullaniciLabel = new System.Windows.Forms.Label();
			this.labelAnaKullanici = new System.Windows.Forms.Label();
			this.labelUserPwd1 = new System.Windows.Forms.Label();
			this.labelUserPwd2 = new System.Windows.Forms.Label();
			this.txtUserPwd1 = new System.Windows.Forms.TextBox();
			this.txtUserPwd2 = new System.Windows.Forms.TextBox();
			this.grpAction = new System.Windows.Forms.GroupBox();
			this.btnAyarBilgileriFormTest = new System.Windows.Forms.Button();
			this.lblAyarBilgileriFormError = new System.Windows.Forms.Label();
			this.btnAyarBilgileriFormIptal = new System.Windows.Forms.Button();
			this.btnAyarBilgileriFormKaydet = new System.Windows.Forms.Button();
			this.groupProxy = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.txtProxyPort = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtProxyUser = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtProxyServer = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.cmbProxyTipi = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtProxyPass = new System.Windows.Forms.TextBox();
			this.chkProxyAcik = new System.Windows.Forms.CheckBox();
			this.tableFtpBilgisi.SuspendLayout();
			this.groupFTP.SuspendLayout();
			this.groupSifre.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.grpAction.SuspendLayout();
			this.groupProxy.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableFtpBilgisi
			// 
			this.tableFtpBilgisi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tableFtpBilgisi.ColumnCount = 3;
			this.tableFtpBilgisi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
			this.tableFtpBilgisi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableFtpBilgisi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableFtpBilgisi.Controls.Add(this.labelFtpPort, 0, 3);
			this.tableFtpBilgisi.Controls.Add(this.txtFtpPort, 1, 3);
			this.tableFtpBilgisi.Controls.Add(this.labelFtpAcik, 0, 0);
			this.tableFtpBilgisi.Controls.Add(this.txtFtpUser, 1, 4);
			this.tableFtpBilgisi.Controls.Add(this.labelFtpTipi, 0, 1);
			this.tableFtpBilgisi.Controls.Add(this.txtFtpServer, 1, 2);
			this.tableFtpBilgisi.Controls.Add(this.labelFtpServer, 0, 2);
			this.tableFtpBilgisi.Controls.Add(this.labelFtpUser, 0, 4);
			this.tableFtpBilgisi.Controls.Add(this.cmbFtpTipi, 1, 1);
			this.tableFtpBilgisi.Controls.Add(this.labelFtpPass, 0, 5);
			this.tableFtpBilgisi.Controls.Add(this.txtFtpPass, 1, 5);
			this.tableFtpBilgisi.Controls.Add(this.chkFtpAcik, 1, 0);
			this.tableFtpBilgisi.ForeColor = System.Drawing.Color.Black;
			this.tableFtpBilgisi.Location = new System.Drawing.Point(6, 19);
			this.tableFtpBilgisi.Name = "tableFtpBilgisi";
			this.tableFtpBilgisi.RowCount = 6;
			this.tableFtpBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableFtpBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableFtpBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableFtpBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableFtpBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableFtpBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableFtpBilgisi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableFtpBilgisi.Size = new System.Drawing.Size(549, 212);
			this.tableFtpBilgisi.TabIndex = 0;
			// 
			// labelFtpPort
			// 
			this.labelFtpPort.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelFtpPort.Location = new System.Drawing.Point(3, 105);
			this.labelFtpPort.Name = "labelFtpPort";
			this.labelFtpPort.Size = new System.Drawing.Size(174, 35);
			this.labelFtpPort.TabIndex = 47;
			this.labelFtpPort.Text = "Sunucu Portu";
			this.labelFtpPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtFtpPort
			// 
			this.txtFtpPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tableFtpBilgisi.SetColumnSpan(this.txtFtpPort, 2);
			this.txtFtpPort.Location = new System.Drawing.Point(183, 108);
			this.txtFtpPort.MaxLength = 25;
			this.txtFtpPort.Name = "txtFtpPort";
			this.txtFtpPort.Size = new System.Drawing.Size(363, 20);
			this.txtFtpPort.TabIndex = 6;
			// 
			// labelFtpAcik
			// 
			this.labelFtpAcik.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelFtpAcik.Location = new System.Drawing.Point(3, 0);
			this.labelFtpAcik.Name = "labelFtpAcik";
			this.labelFtpAcik.Size = new System.Drawing.Size(174, 35);
			this.labelFtpAcik.TabIndex = 44;
			this.labelFtpAcik.Text = "FTP Kullanima Acik";
			this.labelFtpAcik.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtFtpUser
			// 
			this.txtFtpUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tableFtpBilgisi.SetColumnSpan(this.txtFtpUser, 2);
			this.txtFtpUser.Location = new System.Drawing.Point(183, 143);
			this.txtFtpUser.MaxLength = 25;
			this.txtFtpUser.Name = "txtFtpUser";
			this.txtFtpUser.Size = new System.Drawing.Size(363, 20);
			this.txtFtpUser.TabIndex = 7;
			// 
			// labelFtpTipi
			// 
			this.labelFtpTipi.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelFtpTipi.Location = new System.Drawing.Point(3, 35);
			this.labelFtpTipi.Name = "labelFtpTipi";
			this.labelFtpTipi.Size = new System.Drawing.Size(174, 35);
			this.labelFtpTipi.TabIndex = 23;
			this.labelFtpTipi.Text = "FTP Tipi";
			this.labelFtpTipi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtFtpServer
			// 
			this.txtFtpServer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tableFtpBilgisi.SetColumnSpan(this.txtFtpServer, 2);
			this.txtFtpServer.Location = new System.Drawing.Point(183, 73);
			this.txtFtpServer.MaxLength = 25;
			this.txtFtpServer.Name = "txtFtpServer";
			this.txtFtpServer.Size = new System.Drawing.Size(363, 20);
			this.txtFtpServer.TabIndex = 5;
			this.txtFtpServer.TextChanged += new System.EventHandler(this.TextChanged);
			this.txtFtpServer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_Key);
			// 
			// labelFtpServer
			// 
			this.labelFtpServer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelFtpServer.Location = new System.Drawing.Point(3, 70);
			this.labelFtpServer.Name = "labelFtpServer";
			this.labelFtpServer.Size = new System.Drawing.Size(174, 35);
			this.labelFtpServer.TabIndex = 30;
			this.labelFtpServer.Text = "Sunucu Adresi";
			this.labelFtpServer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelFtpUser
			// 
			this.labelFtpUser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelFtpUser.Location = new System.Drawing.Point(3, 140);
			this.labelFtpUser.Name = "labelFtpUser";
			this.labelFtpUser.Size = new System.Drawing.Size(174, 35);
			this.labelFtpUser.TabIndex = 36;
			this.labelFtpUser.Text = "Kullanici";
			this.labelFtpUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cmbFtpTipi
			// 
			this.cmbFtpTipi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.cmbFtpTipi.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbFtpTipi.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.tableFtpBilgisi.SetColumnSpan(this.cmbFtpTipi, 2);
			this.cmbFtpTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFtpTipi.FormattingEnabled = true;
			this.cmbFtpTipi.Items.AddRange(new object[] {
									"SFTP",
									"FTP"});
			this.cmbFtpTipi.Location = new System.Drawing.Point(183, 38);
			this.cmbFtpTipi.Name = "cmbFtpTipi";
			this.cmbFtpTipi.Size = new System.Drawing.Size(363, 21);
			this.cmbFtpTipi.TabIndex = 4;
			this.cmbFtpTipi.SelectedIndexChanged += new System.EventHandler(this.cmbFtpTipi_SelectedIndexChanged);
			// 
			// labelFtpPass
			// 
			this.labelFtpPass.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelFtpPass.Location = new System.Drawing.Point(3, 175);
			this.labelFtpPass.Name = "labelFtpPass";
			this.labelFtpPass.Size = new System.Drawing.Size(174, 37);
			this.labelFtpPass.TabIndex = 42;
			this.labelFtpPass.Text = "Sifre";
			this.labelFtpPass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtFtpPass
			// 
			this.txtFtpPass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tableFtpBilgisi.SetColumnSpan(this.txtFtpPass, 2);
			this.txtFtpPass.Location = new System.Drawing.Point(183, 178);
			this.txtFtpPass.MaxLength = 25;
			this.txtFtpPass.Name = "txtFtpPass";
			this.txtFtpPass.PasswordChar = '*';
			this.txtFtpPass.Size = new System.Drawing.Size(363, 20);
			this.txtFtpPass.TabIndex = 8;
			this.txtFtpPass.TextChanged += new System.EventHandler(this.TextChanged);
			this.txtFtpPass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_Key);
			// 
			// chkFtpAcik
			// 
			this.chkFtpAcik.AutoSize = true;
			this.chkFtpAcik.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkFtpAcik.Location = new System.Drawing.Point(190, 10);
			this.chkFtpAcik.Margin = new System.Windows.Forms.Padding(10, 10, 3, 3);
			this.chkFtpAcik.Name = "chkFtpAcik";
			this.chkFtpAcik.Size = new System.Drawing.Size(15, 14);
			this.chkFtpAcik.TabIndex = 3;
			this.chkFtpAcik.UseVisualStyleBackColor = true;
			this.chkFtpAcik.CheckedChanged += new System.EventHandler(this.chkFtpAcik_CheckedChanged);
			// 
			// groupFTP
			// 
			this.groupFTP.BackColor = System.Drawing.Color.Transparent;
			this.groupFTP.Controls.Add(this.tableFtpBilgisi);
			this.groupFTP.ForeColor = System.Drawing.Color.DimGray;
			this.groupFTP.Location = new System.Drawing.Point(0, 146);
			this.groupFTP.Margin = new System.Windows.Forms.Padding(0);
			this.groupFTP.Name = "groupFTP";
			this.groupFTP.Size = new System.Drawing.Size(561, 246);
			this.groupFTP.TabIndex = 42;
			this.groupFTP.TabStop = false;
			this.groupFTP.Text = "FTP Ayarlari";
			// 
			// groupSifre
			// 
			this.groupSifre.BackColor = System.Drawing.Color.Transparent;
			this.groupSifre.Controls.Add(this.tableLayoutPanel1);
			this.groupSifre.ForeColor = System.Drawing.Color.DimGray;
			this.groupSifre.Location = new System.Drawing.Point(0, 0);
			this.groupSifre.Margin = new System.Windows.Forms.Padding(0);
			this.groupSifre.Name = "groupSifre";
			this.groupSifre.Size = new System.Drawing.Size(561, 136);
			this.groupSifre.TabIndex = 44;
			this.groupSifre.TabStop = false;
			this.groupSifre.Text = "Sifre Degisikligi";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Controls.Add(this.labelAnaKullaniciLabel, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.labelAnaKullanici, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.labelUserPwd1, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.labelUserPwd2, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.txtUserPwd1, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.txtUserPwd2, 1, 2);
			this.tableLayoutPanel1.ForeColor = System.Drawing.Color.Black;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 19);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(549, 106);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// labelAnaKullaniciLabel
			// 
			this.labelAnaKullaniciLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelAnaKullaniciLabel.Location = new System.Drawing.Point(3, 0);
			this.labelAnaKullaniciLabel.Name = "labelAnaKullaniciLabel";
			this.labelAnaKullaniciLabel.Size = new System.Drawing.Size(174, 35);
			this.labelAnaKullaniciLabel.TabIndex = 46;
			this.labelAnaKullaniciLabel.Text = "Ana Kullanici";
			this.labelAnaKullaniciLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelAnaKullanici
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.labelAnaKullanici, 2);
			this.labelAnaKullanici.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelAnaKullanici.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelAnaKullanici.Location = new System.Drawing.Point(183, 0);
			this.labelAnaKullanici.Name = "labelAnaKullanici";
			this.labelAnaKullanici.Size = new System.Drawing.Size(363, 35);
			this.labelAnaKullanici.TabIndex = 45;
			this.labelAnaKullanici.Text = "PRITANEX";
			this.labelAnaKullanici.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelUserPwd1
			// 
			this.labelUserPwd1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelUserPwd1.Location = new System.Drawing.Point(3, 35);
			this.labelUserPwd1.Name = "labelUserPwd1";
			this.labelUserPwd1.Size = new System.Drawing.Size(174, 35);
			this.labelUserPwd1.TabIndex = 23;
			this.labelUserPwd1.Text = "Ana Sifre";
			this.labelUserPwd1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelUserPwd2
			// 
			this.labelUserPwd2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelUserPwd2.Location = new System.Drawing.Point(3, 70);
			this.labelUserPwd2.Name = "labelUserPwd2";
			this.labelUserPwd2.Size = new System.Drawing.Size(174, 36);
			this.labelUserPwd2.TabIndex = 30;
			this.labelUserPwd2.Text = "Ana Sifre Yeniden";
			this.labelUserPwd2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtUserPwd1
			// 
			this.txtUserPwd1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.SetColumnSpan(this.txtUserPwd1, 2);
			this.txtUserPwd1.Location = new System.Drawing.Point(183, 38);
			this.txtUserPwd1.MaxLength = 25;
			this.txtUserPwd1.Name = "txtUserPwd1";
			this.txtUserPwd1.PasswordChar = '*';
			this.txtUserPwd1.Size = new System.Drawing.Size(363, 20);
			this.txtUserPwd1.TabIndex = 1;
			// 
			// txtUserPwd2
			// 
			this.txtUserPwd2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.SetColumnSpan(this.txtUserPwd2, 2);
			this.txtUserPwd2.Location = new System.Drawing.Point(183, 73);
			this.txtUserPwd2.MaxLength = 25;
			this.txtUserPwd2.Name = "txtUserPwd2";
			this.txtUserPwd2.PasswordChar = '*';
			this.txtUserPwd2.Size = new System.Drawing.Size(363, 20);
			this.txtUserPwd2.TabIndex = 2;
			// 
			// grpAction
			// 
			this.grpAction.BackColor = System.Drawing.Color.Transparent;
			this.grpAction.Controls.Add(this.btnAyarBilgileriFormTest);
			this.grpAction.Controls.Add(this.lblAyarBilgileriFormError);
			this.grpAction.Controls.Add(this.btnAyarBilgileriFormIptal);
			this.grpAction.Controls.Add(this.btnAyarBilgileriFormKaydet);
			this.grpAction.ForeColor = System.Drawing.Color.DimGray;
			this.grpAction.Location = new System.Drawing.Point(0, 675);
			this.grpAction.Margin = new System.Windows.Forms.Padding(0);
			this.grpAction.Name = "grpAction";
			this.grpAction.Size = new System.Drawing.Size(561, 82);
			this.grpAction.TabIndex = 41;
			this.grpAction.TabStop = false;
			// 
			// btnAyarBilgileriFormTest
			// 
			this.btnAyarBilgileriFormTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAyarBilgileriFormTest.BackColor = System.Drawing.Color.Transparent;
			this.btnAyarBilgileriFormTest.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnAyarBilgileriFormTest.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
			this.btnAyarBilgileriFormTest.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
			this.btnAyarBilgileriFormTest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAyarBilgileriFormTest.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btnAyarBilgileriFormTest.ForeColor = System.Drawing.Color.Black;
			this.btnAyarBilgileriFormTest.Image = global::CalveZa.Properties.Resources._021;
			this.btnAyarBilgileriFormTest.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAyarBilgileriFormTest.Location = new System.Drawing.Point(283, 30);
			this.btnAyarBilgileriFormTest.Name = "btnAyarBilgileriFormTest";
			this.btnAyarBilgileriFormTest.Size = new System.Drawing.Size(103, 44);
			this.btnAyarBilgileriFormTest.TabIndex = 11;
			this.btnAyarBilgileriFormTest.Text = "&FTP Test";
			this.btnAyarBilgileriFormTest.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnAyarBilgileriFormTest.UseVisualStyleBackColor = false;
			this.btnAyarBilgileriFormTest.Click += new System.EventHandler(this.btnAyarBilgileriFormTest_Click);
			// 
			// lblAyarBilgileriFormError
			// 
			this.lblAyarBilgileriFormError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lblAyarBilgileriFormError.ForeColor = System.Drawing.Color.Red;
			this.lblAyarBilgileriFormError.Location = new System.Drawing.Point(7, 19);
			this.lblAyarBilgileriFormError.Name = "lblAyarBilgileriFormError";
			this.lblAyarBilgileriFormError.Size = new System.Drawing.Size(270, 55);
			this.lblAyarBilgileriFormError.TabIndex = 40;
			// 
			// btnAyarBilgileriFormIptal
			// 
			this.btnAyarBilgileriFormIptal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAyarBilgileriFormIptal.BackColor = System.Drawing.Color.Transparent;
			this.btnAyarBilgileriFormIptal.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnAyarBilgileriFormIptal.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
			this.btnAyarBilgileriFormIptal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
			this.btnAyarBilgileriFormIptal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAyarBilgileriFormIptal.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btnAyarBilgileriFormIptal.ForeColor = System.Drawing.Color.Black;
			this.btnAyarBilgileriFormIptal.Image = global::CalveZa.Properties.Resources._01;
			this.btnAyarBilgileriFormIptal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAyarBilgileriFormIptal.Location = new System.Drawing.Point(488, 30);
			this.btnAyarBilgileriFormIptal.Name = "btnAyarBilgileriFormIptal";
			this.btnAyarBilgileriFormIptal.Size = new System.Drawing.Size(67, 44);
			this.btnAyarBilgileriFormIptal.TabIndex = 10;
			this.btnAyarBilgileriFormIptal.Text = "İ&ptal";
			this.btnAyarBilgileriFormIptal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnAyarBilgileriFormIptal.UseVisualStyleBackColor = false;
			this.btnAyarBilgileriFormIptal.Click += new System.EventHandler(this.btnAyarBilgileriFormIptal_Click);
			// 
			// btnAyarBilgileriFormKaydet
			// 
			this.btnAyarBilgileriFormKaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAyarBilgileriFormKaydet.BackColor = System.Drawing.Color.Transparent;
			this.btnAyarBilgileriFormKaydet.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnAyarBilgileriFormKaydet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
			this.btnAyarBilgileriFormKaydet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(172)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
			this.btnAyarBilgileriFormKaydet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAyarBilgileriFormKaydet.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btnAyarBilgileriFormKaydet.ForeColor = System.Drawing.Color.Black;
			this.btnAyarBilgileriFormKaydet.Image = global::CalveZa.Properties.Resources._021;
			this.btnAyarBilgileriFormKaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAyarBilgileriFormKaydet.Location = new System.Drawing.Point(392, 30);
			this.btnAyarBilgileriFormKaydet.Name = "btnAyarBilgileriFormKaydet";
			this.btnAyarBilgileriFormKaydet.Size = new System.Drawing.Size(90, 44);
			this.btnAyarBilgileriFormKaydet.TabIndex = 9;
			this.btnAyarBilgileriFormKaydet.Text = "&Kaydet";
			this.btnAyarBilgileriFormKaydet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnAyarBilgileriFormKaydet.UseVisualStyleBackColor = false;
			this.btnAyarBilgileriFormKaydet.Click += new System.EventHandler(this.btnAyarBilgileriFormKaydet_Click);
			// 
			// groupProxy
			// 
			this.groupProxy.BackColor = System.Drawing.Color.Transparent;
			this.groupProxy.Controls.Add(this.tableLayoutPanel2);
			this.groupProxy.ForeColor = System.Drawing.Color.DimGray;
			this.groupProxy.Location = new System.Drawing.Point(0, 404);
			this.groupProxy.Margin = new System.Windows.Forms.Padding(0);
			this.groupProxy.Name = "groupProxy";
			this.groupProxy.Size = new System.Drawing.Size(561, 246);
			this.groupProxy.TabIndex = 45;
			this.groupProxy.TabStop = false;
			this.groupProxy.Text = "Proxy Ayarlari";
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel2.ColumnCount = 3;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.Controls.Add(this.label1, 0, 3);
			this.tableLayoutPanel2.Controls.Add(this.txtProxyPort, 1, 3);
			this.tableLayoutPanel2.Controls.Add(this.label2, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.txtProxyUser, 1, 4);
			this.tableLayoutPanel2.Controls.Add(this.label3, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.txtProxyServer, 1, 2);
			this.tableLayoutPanel2.Controls.Add(this.label4, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.label5, 0, 4);
			this.tableLayoutPanel2.Controls.Add(this.cmbProxyTipi, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.label6, 0, 5);
			this.tableLayoutPanel2.Controls.Add(this.txtProxyPass, 1, 5);
			this.tableLayoutPanel2.Controls.Add(this.chkProxyAcik, 1, 0);
			this.tableLayoutPanel2.ForeColor = System.Drawing.Color.Black;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 19);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 6;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(549, 212);
			this.tableLayoutPanel2.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.Location = new System.Drawing.Point(3, 105);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(174, 35);
			this.label1.TabIndex = 47;
			this.label1.Text = "Sunucu Portu";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtProxyPort
			// 
			this.txtProxyPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel2.SetColumnSpan(this.txtProxyPort, 2);
			this.txtProxyPort.Location = new System.Drawing.Point(183, 108);
			this.txtProxyPort.MaxLength = 25;
			this.txtProxyPort.Name = "txtProxyPort";
			this.txtProxyPort.Size = new System.Drawing.Size(363, 20);
			this.txtProxyPort.TabIndex = 6;
			// 
			// label2
			// 
			this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label2.Location = new System.Drawing.Point(3, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(174, 35);
			this.label2.TabIndex = 44;
			this.label2.Text = "Proxy Kullanima Acik";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtProxyUser
			// 
			this.txtProxyUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel2.SetColumnSpan(this.txtProxyUser, 2);
			this.txtProxyUser.Location = new System.Drawing.Point(183, 143);
			this.txtProxyUser.MaxLength = 25;
			this.txtProxyUser.Name = "txtProxyUser";
			this.txtProxyUser.Size = new System.Drawing.Size(363, 20);
			this.txtProxyUser.TabIndex = 7;
			// 
			// label3
			// 
			this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label3.Location = new System.Drawing.Point(3, 35);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(174, 35);
			this.label3.TabIndex = 23;
			this.label3.Text = "Proxy Tipi";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtProxyServer
			// 
			this.txtProxyServer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel2.SetColumnSpan(this.txtProxyServer, 2);
			this.txtProxyServer.Location = new System.Drawing.Point(183, 73);
			this.txtProxyServer.MaxLength = 25;
			this.txtProxyServer.Name = "txtProxyServer";
			this.txtProxyServer.Size = new System.Drawing.Size(363, 20);
			this.txtProxyServer.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label4.Location = new System.Drawing.Point(3, 70);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(174, 35);
			this.label4.TabIndex = 30;
			this.label4.Text = "Sunucu Adresi";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label5
			// 
			this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label5.Location = new System.Drawing.Point(3, 140);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(174, 35);
			this.label5.TabIndex = 36;
			this.label5.Text = "Kullanici";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cmbProxyTipi
			// 
			this.cmbProxyTipi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.cmbProxyTipi.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbProxyTipi.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.tableLayoutPanel2.SetColumnSpan(this.cmbProxyTipi, 2);
			this.cmbProxyTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbProxyTipi.FormattingEnabled = true;
			this.cmbProxyTipi.Items.AddRange(new object[] {
									"HttpConnect",
									"Socks4",
									"Socks4a",
									"Socks5"});
			this.cmbProxyTipi.Location = new System.Drawing.Point(183, 38);
			this.cmbProxyTipi.Name = "cmbProxyTipi";
			this.cmbProxyTipi.Size = new System.Drawing.Size(363, 21);
			this.cmbProxyTipi.TabIndex = 4;
			// 
			// label6
			// 
			this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label6.Location = new System.Drawing.Point(3, 175);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(174, 37);
			this.label6.TabIndex = 42;
			this.label6.Text = "Sifre";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtProxyPass
			// 
			this.txtProxyPass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel2.SetColumnSpan(this.txtProxyPass, 2);
			this.txtProxyPass.Location = new System.Drawing.Point(183, 178);
			this.txtProxyPass.MaxLength = 25;
			this.txtProxyPass.Name = "txtProxyPass";
			this.txtProxyPass.PasswordChar = '*';
			this.txtProxyPass.Size = new System.Drawing.Size(363, 20);
			this.txtProxyPass.TabIndex = 8;
			// 
			// chkProxyAcik
			// 
			this.chkProxyAcik.AutoSize = true;
			this.chkProxyAcik.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkProxyAcik.Location = new System.Drawing.Point(190, 10);
			this.chkProxyAcik.Margin = new System.Windows.Forms.Padding(10, 10, 3, 3);
			this.chkProxyAcik.Name = "chkProxyAcik";
			this.chkProxyAcik.Size = new System.Drawing.Size(15, 14);
			this.chkProxyAcik.TabIndex = 3;
			this.chkProxyAcik.UseVisualStyleBackColor = true;
			this.chkProxyAcik.CheckedChanged += new System.EventHandler(this.chkProxyAcik_CheckedChanged);
			// 
			// AyarBilgileriForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.groupProxy);
			this.Controls.Add(this.groupFTP);
			this.Controls.Add(this.grpAction);
			this.Controls.Add(this.groupSifre);
			this.Name = "AyarBilgileriForm";
			this.Size = new System.Drawing.Size(572, 826);
			this.tableFtpBilgisi.ResumeLayout(false);
			this.tableFtpBilgisi.PerformLayout();
			this.groupFTP.ResumeLayout(false);
			this.groupSifre.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.grpAction.ResumeLayout(false);
			this.groupProxy.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.ResumeLayout(false);
	}
	#endregion

	private System.Windows.Forms.TableLayoutPanel tableFtpBilgisi;
	private System.Windows.Forms.TextBox txtFtpUser;
	private System.Windows.Forms.Label labelFtpTipi;
	private System.Windows.Forms.TextBox txtFtpServer;
	private System.Windows.Forms.Label labelFtpServer;
	private System.Windows.Forms.Label labelFtpUser;
	private System.Windows.Forms.ComboBox cmbFtpTipi;
	private System.Windows.Forms.Label labelFtpPass;
	private System.Windows.Forms.TextBox txtFtpPass;
	private System.Windows.Forms.GroupBox groupFTP;
	private System.Windows.Forms.GroupBox groupSifre;
	private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
	private System.Windows.Forms.Label labelUserPwd1;
	private System.Windows.Forms.TextBox txtUserPwd1;
	private System.Windows.Forms.Label labelUserPwd2;
	private System.Windows.Forms.TextBox txtUserPwd2;
	private System.Windows.Forms.GroupBox grpAction;
	private System.Windows.Forms.Button btnAyarBilgileriFormTest;
	private System.Windows.Forms.Label lblAyarBilgileriFormError;
	private System.Windows.Forms.Button btnAyarBilgileriFormIptal;
	private System.Windows.Forms.Button btnAyarBilgileriFormKaydet;
	private System.Windows.Forms.Label labelFtpPort;
	private System.Windows.Forms.TextBox txtFtpPort;
	private System.Windows.Forms.Label labelFtpAcik;
	private System.Windows.Forms.CheckBox chkFtpAcik;
	private System.Windows.Forms.Label labelAnaKullaniciLabel;
	private System.Windows.Forms.Label labelAnaKullanici;
	private System.Windows.Forms.GroupBox groupProxy;
	private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.TextBox txtProxyPort;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.TextBox txtProxyUser;
	private System.Windows.Forms.Label label3;
	private System.Windows.Forms.TextBox txtProxyServer;
	private System.Windows.Forms.Label label4;
	private System.Windows.Forms.Label label5;
	private System.Windows.Forms.ComboBox cmbProxyTipi;
	private System.Windows.Forms.Label label6;
	private System.Windows.Forms.TextBox txtProxyPass;
	private System.Windows.Forms.CheckBox chkProxyAcik;
}
}
