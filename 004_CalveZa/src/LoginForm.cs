/*
 * Implements a login user control that checks a name and password and reports the outcome by
 * raising its LoginSuccess or LoginError event. A click, or Enter in either text box, reaches
 * btnLogin_Click. That method sends names missing from Data.Kullanicilar down the main-user path
 * and known names down the sub-user path, which checks a locally stored password with a five-try
 * lockout. The main-user path either compares against a stored setting or, in
 * AnaKullaniciLoginLanratra, builds an XML request, sends it through
 * Global.AuthenticationService.Genel and parses the reply into a result code, customer number and
 * token. Some result codes switch the control into new-password entry, with the old password kept
 * in OldPassword for the change request.
 */
using System;
using System.Net;
using System.Xml;
using System.Xml.XPath;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using BriteNor;

namespace CalveZa
{
    public class LoginForm : UserControl
    {
        public delegate void LoginErrorHandler(object sender, LoginEventArgs e);
        public delegate void LoginSuccessHandler(object sender, LoginEventArgs e);

        /// <summary>
        /// Carries either an error message or nothing. The two-string constructor has a side
        /// effect: building one writes the customer number and token into Data.Kullanicilar and
        /// saves the whole store.
        /// </summary>
        public class LoginEventArgs : EventArgs
        {
            public string ErrorMessage;

            public LoginEventArgs(string ErrorMessage)
            {
                this.ErrorMessage = ErrorMessage;
            }

            public LoginEventArgs(string MusteriNo, string Token)
            {
                Data.Kullanicilar.MusteriNo = MusteriNo;
                Data.Kullanicilar.Token = Token;
                LanratraXmlSerializable.Save<Kullanicilar>(ref Data.Kullanicilar);
            }

            /// <summary>
            /// Used for successes that bring no new session values, such as the demo and sub-user
            /// logins; ErrorMessage stays null.
            /// </summary>
            public LoginEventArgs()
            {
            }
        }

        #region Events
        /// <summary>
        /// Backing delegates for the custom events. They stay null until a handler is attached,
        /// which is why most raises check them first.
        /// </summary>
        private LoginSuccessHandler _LoginSuccess;
        private LoginErrorHandler _LoginError;

        public event LoginSuccessHandler LoginSuccess
        {
            add { _LoginSuccess = (LoginSuccessHandler)Delegate.Combine(_LoginSuccess, value); }
            remove { _LoginSuccess = (LoginSuccessHandler)Delegate.Remove(_LoginSuccess, value); }
        }

        public event LoginErrorHandler LoginError
        {
            add { _LoginError = (LoginErrorHandler)Delegate.Combine(_LoginError, value); }
            remove { _LoginError = (LoginErrorHandler)Delegate.Remove(_LoginError, value); }
        }
        #endregion

        #region Login WebService communication values
        /// <summary>
        /// Set only by Ctrl+Shift+Delete while test mode is on, and never reset in this control, so
        /// once armed the demo shortcut stays available.
        /// </summary>
        private bool AnonymousLogin = false;

        /// <summary>
        /// Filled by the reply parser or by the stored-setting path, then handed to LoginEventArgs
        /// on login success and again on password-change success.
        /// </summary>
        private string MusteriNo = null;
        private string Token = null;

        /// <summary>
        /// One counter shared by all sub-user names; it is reset to zero only when a block is
        /// applied.
        /// </summary>
        private int LoginTry = 0;
        #endregion

        /// <summary>
        /// Captured before MorphPasswordChange clears the fields, because the password box is
        /// reused for the new password; ChangePasswordLanratra sends it as the old one.
        /// </summary>
        private string OldPassword;

        public LoginForm()
        {
            InitializeComponent();

            // Loads the user store up front so btnLogin_Click can look up sub-user names on the
            // first click.
            LanratraXmlSerializable.Load<Kullanicilar>(ref Data.Kullanicilar);
        }

        #region Event Handling Functions

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // All three conditions must hold, so this branch only opens after Ctrl+Shift+T and
            // then Ctrl+Shift+Delete in LoginKeyDownHandler. The password box is hidden by then
            // and its content is not read.
            if (AnonymousLogin && Global.TestMod && txtLoginKullanici.Text == "demouser")
            {
                Data.Kullanicilar.Kullanici = new Kullanici("demouser", "Tam", "");
                _LoginSuccess(null, new LoginEventArgs());

                return;
            }

            if (txtLoginKullanici.Text.Length == 0 || txtLoginSifre.Text.Length == 0)
            {
                if (_LoginError != null)
                    _LoginError(sender, new LoginEventArgs("Kullanıcı ve şifre boş olamaz."));

                return;
            }

            // A name absent from the local store is treated as the main account. A name that is
            // present is a sub-user, checked locally without any service call.
            if (Data.Kullanicilar[txtLoginKullanici.Text] == null)
                AnaKullaniciLogin();
            else
                AltKullaniciLogin();
        }

        private void LoginKeyDownHandler(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in either box follows the same path as a mouse click; Handled keeps the
                // key from reaching the text box.
                btnLogin.PerformClick();
                e.Handled = true;
            }
            else if (e.Control && e.Shift && e.KeyCode == Keys.T)
            {
                // The test flag is global, so toggling it here affects every other reader of
                // Global.TestMod.
                Global.TestMod = !Global.TestMod;

                if (Global.TestMod)
                {
                    // Alpha 50 of 255 gives a faint yellow tint over whatever shows through the
                    // transparent control.
                    BackColor = Color.FromArgb(50, Color.Yellow);
                    lblLoginKarsilama.Text = "PROGRAM TEST MODUNDA ÇALIŞIYOR";
                }
                else
                {
                    BackColor = Color.Transparent;
                    lblLoginKarsilama.Text = "Hoşgeldiniz!  Lütfen giriş yapınız.";
                }

                e.Handled = true;
            }
            else if (e.Control && e.Shift && e.KeyCode == Keys.Delete)
            {
                // Acts only in test mode; otherwise the keystroke is left unhandled.
                if (Global.TestMod)
                {
                    txtLoginSifre.Visible = false;
                    AnonymousLogin = true;
                    e.Handled = true;
                }
            }
        }

        private void LoginForm_Resize(object sender, EventArgs e)
        {
            // Keeps the fixed-size group centred. For example, a 700x475 control with the 300x175
            // group gives the location ((700-300)/2, (475-175)/2) = (200, 150).
            groupLogin.Location = new Point((Width - groupLogin.Width) / 2, (Height - groupLogin.Height) / 2);
        }

        #endregion

        #region PRITANEX Webservice Communication Functions

        /// <summary>
        /// Builds the login request by formatting values into a fixed element template: the user
        /// name, the password, the client address as a number from the IPAddress property, and
        /// constants for the remaining fields.
        /// </summary>
        private string GenerateAuthenticationServiceMessage(string User, string Password)
        {
            return string.Format(
                "<Is>" +
                    "<Param1>{0}</Param1>" +
                    "<Param6>{1}</Param6>" +
                    "<Param5>{2}</Param5>" +
                    "<Param2>{3}</Param2>" +
                    "<Param3>{4}</Param3>" +
                    "<Param9>{5}</Param9>" +
                    "<Param10>{6}</Param10>" +
                    "<p_versiyon>{7}</p_versiyon>" +
                    "<State>{8}</State>" +
                "</Is>",

                1,
                User,
                Password,
                IPAddress,
                "00-13-20-6A-5A-F3",
                "00-13-20-6A-5A-F3",
                "00-13-20-6A-5A-F3",
                "1.00",
                "S"
            );
        }

        /// <summary>
        /// Same template approach for the password change request; the Kanal element is literal
        /// text in the format string rather than a placeholder.
        /// </summary>
        private string GeneratePasswordChangeMessage(string User, string Password, string NewPassword)
        {
            return string.Format(
                "<Is>" +
                    "<Param1>{0}</Param1>" +
                    "<Param6>{1}</Param6>" +
                    "<EskiSifre>{2}</EskiSifre>" +
                    "<YeniSifre>{3}</YeniSifre>" +
                    "<Param2>{4}</Param2>" +
                    "<p_versiyon>{5}</p_versiyon>" +
                    "<State>{6}</State>" +
                    "<Kanal>D</Kanal>" +
                "</Is>",

                10386,
                User,
                Password,
                NewPassword,
                IPAddress,
                "1.00",
                "S"
            );
        }

        /// <summary>
        /// Wrapping the reply in a root element lets a reply with several top-level elements load
        /// as one document. The first move reaches that root, the second its first child, and the
        /// loop visits each sibling, keeping values for the three recognised names. If a name
        /// repeats, the last value wins. With an empty reply the second move fails, the navigator
        /// stays on root, nothing matches, and all outputs stay null.
        /// </summary>
        private void ParseAuthenticationServiceMessage(string Message, out string SifreKontrol, out string MusteriNo, out string Token)
        {
            SifreKontrol = null;
            MusteriNo = null;
            Token = null;

            XmlDocument Doc = new XmlDocument();
            // A null XmlResolver stops LoadXml from fetching external entities or DTDs named in
            // the reply.
            Doc.XmlResolver = null;
            Doc.LoadXml(string.Format("<root>{0}</root>", Message));
            XPathNavigator nav = Doc.CreateNavigator();

            nav.MoveToFirstChild();
            nav.MoveToFirstChild();

            do
            {
                string tag = nav.Name;
                switch (tag)
                {
                    //Response
                    case "Sifre_Kontrol":
                        SifreKontrol = nav.Value;
                        break;

                    case "mustno":
                        MusteriNo = nav.Value;
                        break;

                    case "Session_id":
                        Token = nav.Value;
                        break;

                    default:
                        break;
                }
            } while (nav.MoveToNext());
        }

        /// <summary>
        /// Same walk as ParseAuthenticationServiceMessage, keeping only Sonuc. If Sonuc is absent,
        /// Result stays null and ChangePasswordLanratra treats it as a failure.
        /// </summary>
        private void ParsePasswordChangeMessage(string Message, out string Result)
        {
            Result = null;

            XmlDocument Doc = new XmlDocument();
            Doc.XmlResolver = null;
            Doc.LoadXml(string.Format("<root>{0}</root>", Message));
            XPathNavigator nav = Doc.CreateNavigator();

            nav.MoveToFirstChild();
            nav.MoveToFirstChild();

            do
            {
                string tag = nav.Name;
                switch (tag)
                {
                    //Response
                    case "Sonuc":
                        Result = nav.Value;
                        break;

                    default:
                        break;
                }
            } while (nav.MoveToNext());
        }
        #endregion

        private long IPAddress
        {
            get
            {
                IPAddress SendIp = new IPAddress(0);
                IPHostEntry IpEntry = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());

                foreach (IPAddress tempIp in IpEntry.AddressList)
                {
                    // InterNetwork is the IPv4 family. Each later match overwrites the earlier
                    // one, so the last IPv4 entry in the list is used.
                    if (tempIp.AddressFamily.ToString() == "InterNetwork")
                    {
                        SendIp = tempIp; //get the IPAdress of client
                    }
                }

                long Ip = 0;
                byte[] IpBytes = SendIp.GetAddressBytes();
                // 256L forces long arithmetic for the top byte; the other terms stay below 2^24
                // and fit in int.
                Ip += 256L * 256 * 256 * IpBytes[0];
                Ip += 256 * 256 * IpBytes[1];
                Ip += 256 * IpBytes[2];
                Ip += IpBytes[3];
                return Ip;
            }
        }

        private void AnaKullaniciLogin()
        {
            AnaKullaniciLoginPRITANEX();
        }

        /// <summary>
        /// Checks the account without any service call. Success requires the trimmed, upper-cased
        /// name to equal the fixed account name and the trimmed password to equal the stored
        /// KEY_USER_PASWD setting; then result is "1". Otherwise result stays null and falls into
        /// the default failure branch.
        /// </summary>
        private void AnaKullaniciLoginPRITANEX()
        {
            // Reloads the settings on every attempt, so a stored password changed elsewhere is
            // seen here.
            LanratraXmlSerializable.Load<Ayarlar>(ref Data.Ayarlar);

            Ayar ayar = Data.Ayarlar.find(Ayarlar.KEY_USER_PASWD);

            string result = null;
            if (txtLoginKullanici.Text != null && "PRITANEX".Equals(txtLoginKullanici.Text.Trim().ToUpper()) && txtLoginSifre.Text != null && Data.Ayarlar[Ayarlar.KEY_USER_PASWD].Trim().Equals(txtLoginSifre.Text.Trim()))
            {
                result = "1";
                this.MusteriNo = "PRITANEX";
                this.Token = "Valid";
            }

            switch (result)
            {
                case "1":
                    //Login Success
                    Data.Kullanicilar.Kullanici = new Kullanici(txtLoginKullanici.Text, "Ana", txtLoginSifre.Text);
                    if (_LoginSuccess != null)
                        _LoginSuccess(null, new LoginEventArgs(MusteriNo, Token));
                    
                    break;

                case "98":
                    //Account blocked
                    if (_LoginError != null)
                        _LoginError(null, new LoginEventArgs("Kullanıcınız blokelenmiştir.\r\nLütfen blokeniz kalktıktan sonra yeni şifrenizle giriş yapınız."));

                    break;

                //Settings have to be changed before (e.g. IP change)
                case "99":
                // These codes keep the user object and switch the form to new-password entry
                // instead of raising an event.
                case "96":
                    Data.Kullanicilar.Kullanici = new Kullanici(txtLoginKullanici.Text, "Ana", txtLoginSifre.Text);
                    MorphPasswordChange();
                    break;

                //Login failure
                default:
                    //Login fail
                    if (_LoginError != null)
                    {
                        // Selecting the password lets the user retype over it; this only happens
                        // when an error handler is attached.
                        txtLoginSifre.SelectAll();
                        _LoginError(null, new LoginEventArgs("Kullanıcı ve şifreniz kabul edilmedi."));
                    }
                    break;
            }

        }

        /// <summary>
        /// Parses the reply straight into the MusteriNo and Token fields, so every reply overwrites
        /// earlier values, whether or not the login succeeds. The result code is logged before the
        /// switch acts on it.
        /// </summary>
        private void AnaKullaniciLoginLanratra()
        {
            string result = null;

            string LoginMessage = GenerateAuthenticationServiceMessage(txtLoginKullanici.Text, txtLoginSifre.Text);
            try
            {
                string sRes = Global.AuthenticationService.Genel(LoginMessage);
                ParseAuthenticationServiceMessage(sRes, out result, out MusteriNo, out Token);

                Global.ReportLog(string.Format("{0} ile giriş denenmiş ve server'dan {1} yanıtı alınmıştır.", txtLoginKullanici.Text, result));

                switch (result)
                {
                    case "1":
                        //Login Success
                        Data.Kullanicilar.Kullanici = new Kullanici(txtLoginKullanici.Text, "Ana", txtLoginSifre.Text);
                        if (_LoginSuccess != null)
                            _LoginSuccess(null, new LoginEventArgs(MusteriNo, Token));
                        break;

                    case "98":
                        //Account blocked
                        if (_LoginError != null)
                            _LoginError(null, new LoginEventArgs("Kullanıcınız blokelenmiştir.\r\nLütfen blokeniz kalktıktan sonra yeni şifrenizle giriş yapınız."));
                        break;

                    //Settings have to be changed before (e.g. IP change)
                    case "99":
                    case "96":
                        Data.Kullanicilar.Kullanici = new Kullanici(txtLoginKullanici.Text, "Ana", txtLoginSifre.Text);
                        MorphPasswordChange();
                        break;

                    //Login failure
                    default:
                        //This is a totally unexpected error.  Log this!
                        Global.ReportError(new Exception(string.Format("LanratraWebservice {0} kullanıcısı İçin Beklenmeyen Cevap \"{1}\"", txtLoginKullanici.Text, result)));

                        if (_LoginError != null)
                        {
                            txtLoginSifre.SelectAll();
                            _LoginError(null, new LoginEventArgs("Kullanıcı ve şifreniz kabul edilmedi."));
                        }
                        break;
                }
            }
            catch (WebException)
            {
                // Network failures get a connection message. Any other exception, including a
                // reply that is not well-formed XML, goes to the general catch, which logs it and
                // shows its details.
                if (_LoginError != null)
                    _LoginError(null, new LoginEventArgs("PRITANEX sunucularına erişilemiyor. \nİnternet bağlantınız olduğunu kontrol ediniz."));
            }
            catch (Exception e)
            {
                // Recorded twice: once in the local error log and once through Global.ReportError.
                Logging.CreateErrorLogEntry(e);
                Global.ReportError(e);

                if (_LoginError != null)
                    _LoginError(null, new LoginEventArgs(
                        string.Format("Giriş yaparken beklenmeyen bir hata meydana geldi.  Bu hata log dosyasına yazılacak.\r\n" +
                                      "Tekrar meydana geldiği takdirde programı güncellemeyi deneyiniz.\r\n" +
                                      "HATA DETAYI:\r\n{0}",
                                      e.ToString())
                ));
            }
        }

        /// <summary>
        /// The stored user object becomes the current user before any check, so it stays current
        /// even when the login then fails.
        /// </summary>
        private void AltKullaniciLogin()
        {
            Data.Kullanicilar.Kullanici = Data.Kullanicilar[txtLoginKullanici.Text];

            if (Data.Kullanicilar.Kullanici.StatusText == "Blokeli")
            {
                if (_LoginError != null)
                    _LoginError(null, new LoginEventArgs("Kullanıcı blokelenmiştir.  Ana kullanıcı tarafından blokenin kaldırılması gerekiyor."));

                return;
            }

            // Counts 1 to 4 only show an error. The fifth consecutive failure marks the user as
            // blocked, saves the store and resets the counter to 0.
            if (!Data.Kullanicilar.Kullanici.CheckPassword(txtLoginSifre.Text))
            {
                LoginTry++;

                if (LoginTry < 5)
                {
                    if (_LoginError != null)
                    {
                        txtLoginSifre.SelectAll();
                        _LoginError(null, new LoginEventArgs("Şifreniz kabul edilmedi."));
                    }
                }
                else
                {
                    Data.Kullanicilar.Kullanici.StatusText = "Blokeli";
                    // Stored, so the block stands until the main user lifts it, and told.
                    LanratraXmlSerializable.Save<Kullanicilar>(ref Data.Kullanicilar);
                    LoginTry = 0;
                    if (_LoginError != null)
                        _LoginError(null, new LoginEventArgs("Kullanıcı blokelenmiştir.  Ana kullanıcı tarafından blokenin kaldırılması gerekiyor."));
                }

                return;
            }

            if (_LoginSuccess != null)
                _LoginSuccess(null, new LoginEventArgs());
        }

        /// <summary>
        /// Repurposes the login fields for the new password and its repeat: the name box is masked
        /// and both boxes are cleared. Focus moves to the name box so typing starts there.
        /// </summary>
        private void MorphPasswordChange()
        {
            OldPassword = txtLoginSifre.Text;

            lblLoginKarsilama.Text = "Lütfen yeni şifre tanımlayınız.";
            lblLoginKullanici.Text = "Yeni Şifre";
            lblLoginSifre.Text = "Şifre Takrarı";

            txtLoginKullanici.PasswordChar = '*';
            txtLoginKullanici.Focus();

            txtLoginKullanici.Text = "";
            txtLoginSifre.Text = "";

            btnLogin.Text = "Tanımla";
        }

        private void ChangePasswordPRITANEX()
        {
            LanratraXmlSerializable.Load<Ayarlar>(ref Data.Ayarlar);

            Ayar ayar = Data.Ayarlar.find(Ayarlar.KEY_USER_PASWD);

            ayar.AyarValue = this.txtLoginSifre.Text;


            // test amaçlı
            // Başarılı olmuş gibi davranıyorum.
            if (_LoginSuccess != null)
                _LoginSuccess(null, new LoginEventArgs(MusteriNo, Token));
        }

        /// <summary>
        /// Sends the current user's name, the saved OldPassword, and the password box as the new
        /// password. Only the reply code SIFREDEGISTI counts as success, reusing the customer
        /// number and token from the earlier login reply; any other value, including null, becomes
        /// the error message.
        /// </summary>
        private void ChangePasswordLanratra()
        {
            string msg = GeneratePasswordChangeMessage(Data.Kullanicilar.Kullanici.Name, OldPassword, txtLoginSifre.Text);
            try
            {
                string result;

                string sRes = Global.AuthenticationService.Genel(msg);
                ParsePasswordChangeMessage(sRes, out result);

                switch (result)
                {
                    case "SIFREDEGISTI":
                        if (_LoginSuccess != null)
                            _LoginSuccess(null, new LoginEventArgs(MusteriNo, Token));
                        break;

                    default:
                        if (_LoginError != null)
                            _LoginError(null, new LoginEventArgs(result));
                        break;
                }
            }
            catch (WebException)
            {
                if (_LoginError != null)
                    _LoginError(null, new LoginEventArgs("PRITANEX sunucularına erişilemiyor. \nİnternet bağlantınız olduğunu kontrol ediniz."));
            }
            catch (Exception)
            {
                // Any other failure, such as a reply that cannot be parsed, gets a generic
                // message. Unlike the login path, this failure is not logged.
                if (_LoginError != null)
                    _LoginError(null, new LoginEventArgs("PRITANEX sunucularından beklenmeyen bir yanıt geldi. \nLütfen daha sonra tekrar deneyiniz."));
            }
        }

        private GroupBox groupLogin;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblLoginKarsilama;
        private TableLayoutPanel tableLayoutPanel2;
        private Label lblLoginKullanici;
        private Label lblLoginSifre;
        private TextBox txtLoginKullanici;
        private TextBox txtLoginSifre;
        private Button btnLogin;

        private IContainer components = null;

        /// <summary>
        /// Standard designer dispose: the component container is released only on an explicit
        /// dispose, then the base control cleans up its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a fixed 300x175 group holds a three-row table with the greeting, a
        /// two-column name and password grid, and the button. Both text boxes send KeyDown to
        /// LoginKeyDownHandler, and Resize re-centres the group.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupLogin = new GroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.btnLogin = new Button();
            this.lblLoginKarsilama = new Label();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.txtLoginSifre = new TextBox();
            this.lblLoginKullanici = new Label();
            this.lblLoginSifre = new Label();
            this.txtLoginKullanici = new TextBox();
            this.groupLogin.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupLogin
            // 
            this.groupLogin.Anchor = AnchorStyles.None;
            this.groupLogin.BackColor = Color.Transparent;
            this.groupLogin.Controls.Add(this.tableLayoutPanel1);
            this.groupLogin.ForeColor = Color.DimGray;
            this.groupLogin.Location = new Point(0, 0);
            this.groupLogin.Margin = new Padding(0);
            this.groupLogin.MaximumSize = new Size(300, 175);
            this.groupLogin.Name = "groupLogin";
            this.groupLogin.Size = new Size(300, 175);
            this.groupLogin.TabIndex = 4;
            this.groupLogin.TabStop = false;
            this.groupLogin.Text = "Giriş";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.btnLogin, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblLoginKarsilama, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Font = new Font("Arial", 12F);
            this.tableLayoutPanel1.ForeColor = Color.Black;
            this.tableLayoutPanel1.Location = new Point(3, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 21.55172F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 78.44827F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
            this.tableLayoutPanel1.Size = new Size(294, 156);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnLogin
            // 
            this.btnLogin.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.btnLogin.BackColor = Color.Transparent;
            this.btnLogin.FlatAppearance.BorderColor = Color.Gray;
            this.btnLogin.FlatAppearance.MouseDownBackColor = Color.FromArgb(100, 172, 213, 232);
            this.btnLogin.FlatAppearance.MouseOverBackColor = Color.FromArgb(51, 172, 213, 232);
            this.btnLogin.FlatStyle = FlatStyle.Flat;
            this.btnLogin.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnLogin.ForeColor = Color.Black;
            this.btnLogin.Image = global::CalveZa.Properties.Resources._02;
            this.btnLogin.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnLogin.Location = new Point(95, 121);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(103, 32);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "Giriş Yap";
            this.btnLogin.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            // 
            // lblLoginKarsilama
            // 
            this.lblLoginKarsilama.AutoSize = true;
            this.lblLoginKarsilama.Dock = DockStyle.Fill;
            this.lblLoginKarsilama.Font = new Font("Arial", 12F);
            this.lblLoginKarsilama.ForeColor = Color.Black;
            this.lblLoginKarsilama.Location = new Point(3, 0);
            this.lblLoginKarsilama.Name = "lblLoginKarsilama";
            this.lblLoginKarsilama.Size = new Size(288, 25);
            this.lblLoginKarsilama.TabIndex = 0;
            this.lblLoginKarsilama.Text = "Hoşgeldiniz!  Lütfen giriş yapınız.";
            this.lblLoginKarsilama.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 31.25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 68.75F));
            this.tableLayoutPanel2.Controls.Add(this.txtLoginSifre, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblLoginKullanici, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblLoginSifre, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtLoginKullanici, 1, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(3, 28);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new Size(288, 87);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // txtLoginSifre
            // 
            this.txtLoginSifre.Anchor = AnchorStyles.Left;
            this.txtLoginSifre.Font = new Font("Arial", 10F);
            this.txtLoginSifre.Location = new Point(93, 53);
            this.txtLoginSifre.Name = "txtLoginSifre";
            this.txtLoginSifre.PasswordChar = '*';
            this.txtLoginSifre.Size = new Size(156, 23);
            this.txtLoginSifre.TabIndex = 4;
            this.txtLoginSifre.KeyDown += new KeyEventHandler(this.LoginKeyDownHandler);
            // 
            // lblLoginKullanici
            // 
            this.lblLoginKullanici.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.lblLoginKullanici.AutoSize = true;
            this.lblLoginKullanici.Location = new Point(3, 12);
            this.lblLoginKullanici.Name = "lblLoginKullanici";
            this.lblLoginKullanici.Size = new Size(84, 18);
            this.lblLoginKullanici.TabIndex = 0;
            this.lblLoginKullanici.Text = "Kullanıcı";
            this.lblLoginKullanici.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblLoginSifre
            // 
            this.lblLoginSifre.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.lblLoginSifre.AutoSize = true;
            this.lblLoginSifre.Location = new Point(3, 56);
            this.lblLoginSifre.Name = "lblLoginSifre";
            this.lblLoginSifre.Size = new Size(84, 18);
            this.lblLoginSifre.TabIndex = 2;
            this.lblLoginSifre.Text = "Şifre";
            this.lblLoginSifre.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtLoginKullanici
            // 
            this.txtLoginKullanici.Anchor = AnchorStyles.Left;
            this.txtLoginKullanici.Font = new Font("Arial", 10F);
            this.txtLoginKullanici.Location = new Point(93, 10);
            this.txtLoginKullanici.Name = "txtLoginKullanici";
            this.txtLoginKullanici.Size = new Size(156, 23);
            this.txtLoginKullanici.TabIndex = 3;
            this.txtLoginKullanici.KeyDown += new KeyEventHandler(this.LoginKeyDownHandler);
            // 
            // LoginForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.groupLogin);
            this.Name = "LoginForm";
            this.Size = new Size(300, 175);
            this.Resize += new EventHandler(this.LoginForm_Resize);
            this.groupLogin.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
