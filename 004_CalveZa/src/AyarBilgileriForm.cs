/*
 * A settings panel that loads stored application settings into its controls, lets the user change
 * the admin password and the FTP and proxy values, test an FTP connection and save. The
 * constructor fills Data.Ayarlar through LanratraXmlSerializable.Load and copies each keyed value
 * into a control, and the check boxes enable or disable their groups. Validation guards both the
 * test and save buttons. Save reloads the settings, writes each value back by key, then persists
 * them with Save. The host learns the panel is done through ProcessComplete, raised with true
 * after a save and false on cancel.
 */
using System;
using System.Windows.Forms;

using BriteNor;
using BriteNor.connection.ftp;

namespace CalveZa
{
	public partial class AyarBilgileriForm : UserControl
	{
		#region Generates
		/// <summary>
		/// Raised when the panel finishes: Success is true after a save and false after a cancel.
		/// </summary>
		public event ProcessCompleteHandler ProcessComplete;
		public delegate void ProcessCompleteHandler(object sender, ProcessEventArgs e);

		public class ProcessEventArgs : EventArgs
		{
			public bool Success;

			public ProcessEventArgs(bool Success)
			{
				this.Success = Success;
			}
		}
		#endregion

		/// <summary>
		/// Set by TextChanged, which the designer wires only to the FTP server and FTP password
		/// boxes, so only edits there make Cancel ask for confirmation.
		/// </summary>
		private bool DataChanged = false;

		public AyarBilgileriForm()
		{
			InitializeComponent();
			
			// Fills the shared Data.Ayarlar from storage before any control reads from it; every
			// lookup below goes through its key indexer.
			LanratraXmlSerializable.Load<Ayarlar>(ref Data.Ayarlar);
			
			this.labelAnaKullanici.Text = Data.Ayarlar[Ayarlar.KEY_USER_ADMIN];

			this.txtUserPwd1.Text		= Data.Ayarlar[Ayarlar.KEY_USER_PASWD];
			this.txtUserPwd2.Text		= Data.Ayarlar[Ayarlar.KEY_USER_PASWD];

			// Enabled flags are stored as strings, and only "1" counts as on.
			this.chkFtpAcik.Checked		= Data.Ayarlar[Ayarlar.KEY_FTP_ENABLED].Equals("1");
			// Selecting the type can raise cmbFtpTipi_SelectedIndexChanged, which may rewrite the
			// port; the stored port is assigned afterwards, so it wins.
			this.cmbFtpTipi.Text		= Data.Ayarlar[Ayarlar.KEY_FTP_TYPE];
			this.txtFtpServer.Text		= Data.Ayarlar[Ayarlar.KEY_FTP_HOST];
			this.txtFtpPort.Text		= Data.Ayarlar[Ayarlar.KEY_FTP_PORT];
			this.txtFtpUser.Text		= Data.Ayarlar[Ayarlar.KEY_FTP_USER];
			this.txtFtpPass.Text		= Data.Ayarlar[Ayarlar.KEY_FTP_PSWD];

			this.chkProxyAcik.Checked	= Data.Ayarlar[Ayarlar.KEY_PROXY_ENABLED].Equals("1");
			this.cmbProxyTipi.Text		= Data.Ayarlar[Ayarlar.KEY_PROXY_TYPE];
			this.txtProxyServer.Text	= Data.Ayarlar[Ayarlar.KEY_PROXY_HOST];
			this.txtProxyPort.Text		= Data.Ayarlar[Ayarlar.KEY_PROXY_PORT];
			this.txtProxyUser.Text		= Data.Ayarlar[Ayarlar.KEY_PROXY_USER];
			this.txtProxyPass.Text		= Data.Ayarlar[Ayarlar.KEY_PROXY_PSWD];
			
			// Puts the FTP and proxy groups in the state that matches the loaded check boxes, the
			// same rule the CheckedChanged handlers apply later.
			this.cmbFtpTipi.Enabled		= this.chkFtpAcik.Checked;
			this.txtFtpServer.Enabled	= this.chkFtpAcik.Checked;
			this.txtFtpPort.Enabled		= this.chkFtpAcik.Checked;
			this.txtFtpUser.Enabled		= this.chkFtpAcik.Checked;
			this.txtFtpPass.Enabled		= this.chkFtpAcik.Checked;

			this.cmbProxyTipi.Enabled	= this.chkProxyAcik.Checked;
			this.txtProxyServer.Enabled	= this.chkProxyAcik.Checked;
			this.txtProxyPort.Enabled	= this.chkProxyAcik.Checked;
			this.txtProxyUser.Enabled	= this.chkProxyAcik.Checked;
			this.txtProxyPass.Enabled	= this.chkProxyAcik.Checked;

			// Assigning the server and password boxes above raises TextChanged and sets the flag,
			// so it is cleared last to treat the freshly loaded form as unchanged.
			this.DataChanged			= false;
		}

		void Form_Load(object sender, EventArgs e)
		{
			this.txtFtpServer.Focus();
		}

		void btnAyarBilgileriFormIptal_Click(object sender, EventArgs e)
		{
			// With nothing edited, cancel finishes at once; otherwise a Yes/No confirmation is
			// shown, and No leaves the panel open with the edits intact.
			if(DataChanged == false)
				ProcessComplete(sender, new ProcessEventArgs(false));
			else
			{
				DialogResult result = MessageBox.Show("Yapılan değişiklikleri iptal etmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
				
				if(result == DialogResult.Yes)
					ProcessComplete(sender, new ProcessEventArgs(false));
			}
		}

		void Enter_Key(object sender, KeyEventArgs e)
		{		
			if (e.KeyCode == Keys.Return)
			{
				// Marking the key handled stops further processing of Return, and PerformClick
				// runs the full save path, validation included.
				e.Handled = true;
				btnAyarBilgileriFormKaydet.PerformClick();
			}
		}

		void TextChanged(object sender, EventArgs e)
		{
			DataChanged = true;
		}

		void chkFtpAcik_CheckedChanged(object sender, EventArgs e)
		{
			this.cmbFtpTipi.Enabled		= this.chkFtpAcik.Checked;
			this.txtFtpServer.Enabled	= this.chkFtpAcik.Checked;
			this.txtFtpPort.Enabled		= this.chkFtpAcik.Checked;
			this.txtFtpUser.Enabled		= this.chkFtpAcik.Checked;
			this.txtFtpPass.Enabled		= this.chkFtpAcik.Checked;
		}

		void chkProxyAcik_CheckedChanged(object sender, EventArgs e)
		{
			this.cmbProxyTipi.Enabled	= this.chkProxyAcik.Checked;
			this.txtProxyServer.Enabled	= this.chkProxyAcik.Checked;
			this.txtProxyPort.Enabled	= this.chkProxyAcik.Checked;
			this.txtProxyUser.Enabled	= this.chkProxyAcik.Checked;
			this.txtProxyPass.Enabled	= this.chkProxyAcik.Checked;
		}

		void cmbFtpTipi_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(this.cmbFtpTipi.Text != null)
			{
				// The current port is kept only if it parses as an int and is not the default port
				// of the other protocol. Example: switching to FTP while the box holds the SFTP
				// default replaces it with the FTP default, while a custom port such as 2121 is
				// left alone.
				bool portUygun = this.txtFtpPort.Text != null 
					&& !this.txtFtpPort.Text.Trim().Equals("") && IsNumeric(this.txtFtpPort.Text.Trim())
					&& !(this.cmbFtpTipi.Text.Equals(Ayarlar.VAL_FTP_TYPE_FTP) && this.txtFtpPort.Text.Equals(Ayarlar.VAL_FTP_PORT_SFTP))
					&& !(this.cmbFtpTipi.Text.Equals(Ayarlar.VAL_FTP_TYPE_SFTP) && this.txtFtpPort.Text.Equals(Ayarlar.VAL_FTP_PORT_FTP));

				if(!portUygun)
				{
					// A type outside the two known values leaves the port unchanged.
					if(this.cmbFtpTipi.Text.Equals(Ayarlar.VAL_FTP_TYPE_FTP))
					{
						this.txtFtpPort.Text = Ayarlar.VAL_FTP_PORT_FTP;
					}
					else if(this.cmbFtpTipi.Text.Equals(Ayarlar.VAL_FTP_TYPE_SFTP))
					{
						this.txtFtpPort.Text = Ayarlar.VAL_FTP_PORT_SFTP; 
					}
				}
			}
		}

		void btnAyarBilgileriFormTest_Click(object sender, EventArgs e)
		{
			// On failure Validation has already written the specific reason into the error label;
			// the message box only draws attention to it.
			if(Validation())
			{
				if(chkFtpAcik.Checked)
				{
					FtpUtil ftp = null;
		
					// The connection class follows the selected type: RFtpUtil for FTP, SFtpUtil
					// for SFTP.
					if(cmbFtpTipi.Text.Equals(Ayarlar.VAL_FTP_TYPE_FTP))
						ftp = new RFtpUtil();
					else if(cmbFtpTipi.Text.Equals(Ayarlar.VAL_FTP_TYPE_SFTP))
						ftp = new SFtpUtil();

					ftp.host = txtFtpServer.Text;
					// Validation already required this text to pass int.TryParse, so the parse
					// succeeds on the same text.
					ftp.port = txtFtpPort.Text != null ? int.Parse(txtFtpPort.Text) : 0;
					ftp.user = txtFtpUser.Text;
					ftp.pass = txtFtpPass.Text;

					// Proxy fields are never validated, so the proxy port goes through
					// TryIntegerParse and becomes 0 when it is not an integer.
					if(this.chkProxyAcik.Checked)
					{
						ftp.proxyEnabled	= true;
						ftp.proxyType		= this.cmbProxyTipi.Text;
						ftp.proxyHost		= this.txtProxyServer.Text;
						ftp.proxyPort		= TryIntegerParse(this.txtProxyPort.Text);
						ftp.proxyUser		= this.txtProxyUser.Text;
						ftp.proxyPass		= this.txtProxyPass.Text;
					}

					// Connect returns a status string that is shown as is; only the
					// FtpUtil.ACTION_COMPLETED value is swapped for a friendlier success message.
					lblAyarBilgileriFormError.Text = ftp.Connect();

					if(lblAyarBilgileriFormError.Text != null && lblAyarBilgileriFormError.Text.Equals(FtpUtil.ACTION_COMPLETED))
						lblAyarBilgileriFormError.Text = "FTP baglantisi basarili. Eger kaydetmediyseniz, ayarlari kaydetmeyi unutmayiniz!";
				}
				else
					lblAyarBilgileriFormError.Text = "FTP devre disi. Test yapilmadi.";
			}
			else
			{
				MessageBox.Show("Bilgileri kontrol ediniz");
			}
		}

		void btnAyarBilgileriFormKaydet_Click(object sender, EventArgs e)
		{
			if(!Validation()) return;

			// Reloads from storage so the changes are applied to the current stored settings
			// rather than to the copy read when the panel opened.
			LanratraXmlSerializable.Load<Ayarlar>(ref Data.Ayarlar);

			Ayar ayar = null;
						
			// The password is updated only when its key already exists and the trimmed text
			// differs; unlike the other keys, it is never added when missing. Validation compares
			// the two password boxes untrimmed, but the trimmed text is what gets stored.
			ayar = Data.Ayarlar.find(Ayarlar.KEY_USER_PASWD);

			if(ayar != null && !Data.Ayarlar[Ayarlar.KEY_USER_PASWD].Equals(this.txtUserPwd1.Text.Trim()))
			{
				ayar.AyarValue = this.txtUserPwd1.Text.Trim();
			}

			if(this.chkFtpAcik.Checked)
			{
				// Each key below follows one pattern: update the value when it is null or differs
				// from the trimmed control text, add a new Ayar when the key is missing, and leave
				// equal values untouched.
				ayar = Data.Ayarlar.find(Ayarlar.KEY_FTP_ENABLED);

				if(ayar != null)
				{
					ayar.AyarValue = "1";
				}
				else
				{
					Data.Ayarlar._Ayarlar.Add(new Ayar(Ayarlar.KEY_FTP_ENABLED, "1"));
				}

				ayar = Data.Ayarlar.find(Ayarlar.KEY_FTP_TYPE);

				if(ayar != null && (ayar.AyarValue == null || !ayar.AyarValue.Equals(this.cmbFtpTipi.Text.Trim())))
				{
					ayar.AyarValue = this.cmbFtpTipi.Text.Trim();
				}
				else if(ayar == null)
				{
					Data.Ayarlar._Ayarlar.Add(new Ayar(Ayarlar.KEY_FTP_TYPE, this.cmbFtpTipi.Text.Trim()));
				}

				ayar = Data.Ayarlar.find(Ayarlar.KEY_FTP_HOST);

				if(ayar != null && (ayar.AyarValue == null || !ayar.AyarValue.Equals(this.txtFtpServer.Text.Trim())))
				{
					ayar.AyarValue = this.txtFtpServer.Text.Trim();
				}
				else if(ayar == null)
				{
					Data.Ayarlar._Ayarlar.Add(new Ayar(Ayarlar.KEY_FTP_HOST, this.txtFtpServer.Text.Trim()));
				}

				ayar = Data.Ayarlar.find(Ayarlar.KEY_FTP_PORT);

				if(ayar != null && (ayar.AyarValue == null || !ayar.AyarValue.Equals(this.txtFtpPort.Text.Trim())))
				{
					ayar.AyarValue = this.txtFtpPort.Text.Trim();
				}
				else if(ayar == null)
				{
					Data.Ayarlar._Ayarlar.Add(new Ayar(Ayarlar.KEY_FTP_PORT, this.txtFtpPort.Text.Trim()));
				}

				ayar = Data.Ayarlar.find(Ayarlar.KEY_FTP_USER);

				if(ayar != null && (ayar.AyarValue == null || !ayar.AyarValue.Equals(this.txtFtpUser.Text.Trim())))
				{
					ayar.AyarValue = this.txtFtpUser.Text.Trim();
				}
				else if(ayar == null)
				{
					Data.Ayarlar._Ayarlar.Add(new Ayar(Ayarlar.KEY_FTP_USER, this.txtFtpUser.Text.Trim()));
				}

				ayar = Data.Ayarlar.find(Ayarlar.KEY_FTP_PSWD);

				if(ayar != null && (ayar.AyarValue == null || !ayar.AyarValue.Equals(this.txtFtpPass.Text.Trim())))
				{
					ayar.AyarValue = this.txtFtpPass.Text.Trim();
				}
				else if(ayar == null)
				{
					Data.Ayarlar._Ayarlar.Add(new Ayar(Ayarlar.KEY_FTP_PSWD, this.txtFtpPass.Text.Trim()));
				}
			}
			else
			{
				// Disabling FTP only writes "0" to the enabled flag; the stored type, host, port,
				// user and password are kept, so the constructor shows them again later.
				ayar = Data.Ayarlar.find(Ayarlar.KEY_FTP_ENABLED);

				if(ayar != null)
				{
					ayar.AyarValue = "0";
				}
				else
				{
					Data.Ayarlar._Ayarlar.Add(new Ayar(Ayarlar.KEY_FTP_ENABLED, "0"));
				}
			}

			if(this.chkProxyAcik.Checked)
			{
				ayar = Data.Ayarlar.find(Ayarlar.KEY_PROXY_ENABLED);

				if(ayar != null)
				{
					ayar.AyarValue = "1";
				}
				else
				{
					Data.Ayarlar._Ayarlar.Add(new Ayar(Ayarlar.KEY_PROXY_ENABLED, "1"));
				}

				ayar = Data.Ayarlar.find(Ayarlar.KEY_PROXY_TYPE);

				if(ayar != null && (ayar.AyarValue == null || !ayar.AyarValue.Equals(this.cmbProxyTipi.Text.Trim())))
				{
					ayar.AyarValue = this.cmbProxyTipi.Text.Trim();
				}
				else if(ayar == null)
				{
					Data.Ayarlar._Ayarlar.Add(new Ayar(Ayarlar.KEY_PROXY_TYPE, this.cmbProxyTipi.Text.Trim()));
				}

				ayar = Data.Ayarlar.find(Ayarlar.KEY_PROXY_HOST);

				if(ayar != null && (ayar.AyarValue == null || !ayar.AyarValue.Equals(this.txtProxyServer.Text.Trim())))
				{
					ayar.AyarValue = this.txtProxyServer.Text.Trim();
				}
				else if(ayar == null)
				{
					Data.Ayarlar._Ayarlar.Add(new Ayar(Ayarlar.KEY_PROXY_HOST, this.txtProxyServer.Text.Trim()));
				}

				ayar = Data.Ayarlar.find(Ayarlar.KEY_PROXY_PORT);

				if(ayar != null && (ayar.AyarValue == null || !ayar.AyarValue.Equals(this.txtProxyPort.Text.Trim())))
				{
					ayar.AyarValue = this.txtProxyPort.Text.Trim();
				}
				else if(ayar == null)
				{
					Data.Ayarlar._Ayarlar.Add(new Ayar(Ayarlar.KEY_PROXY_PORT, this.txtProxyPort.Text.Trim()));
				}

				ayar = Data.Ayarlar.find(Ayarlar.KEY_PROXY_USER);

				if(ayar != null && (ayar.AyarValue == null || !ayar.AyarValue.Equals(this.txtProxyUser.Text.Trim())))
				{
					ayar.AyarValue = this.txtProxyUser.Text.Trim();
				}
				else if(ayar == null)
				{
					Data.Ayarlar._Ayarlar.Add(new Ayar(Ayarlar.KEY_PROXY_USER, this.txtProxyUser.Text.Trim()));
				}

				ayar = Data.Ayarlar.find(Ayarlar.KEY_PROXY_PSWD);

				if(ayar != null && (ayar.AyarValue == null || !ayar.AyarValue.Equals(this.txtProxyPass.Text.Trim())))
				{
					ayar.AyarValue = this.txtProxyPass.Text.Trim();
				}
				else if(ayar == null)
				{
					Data.Ayarlar._Ayarlar.Add(new Ayar(Ayarlar.KEY_PROXY_PSWD, this.txtProxyPass.Text.Trim()));
				}
			}
			else
			{
				// Same as FTP: only the enabled flag changes, and the other proxy values stay
				// stored.
				ayar = Data.Ayarlar.find(Ayarlar.KEY_PROXY_ENABLED);

				if(ayar != null)
				{
					ayar.AyarValue = "0";
				}
				else
				{
					Data.Ayarlar._Ayarlar.Add(new Ayar(Ayarlar.KEY_PROXY_ENABLED, "0"));
				}
			}
			
			// Nothing reaches storage before this point, so a validation failure above leaves the
			// saved settings as they were.
			LanratraXmlSerializable.Save<Ayarlar>(ref Data.Ayarlar);

			ProcessComplete(sender, new ProcessEventArgs(true));
		}

		private bool Validation()
		{
			// Clears the previous message, then checks fields in order and stops at the first
			// failure, so the label holds at most one reason.
			this.lblAyarBilgileriFormError.Text = "";

			if(this.txtUserPwd1.Text == null || this.txtUserPwd1.Text.Trim().Equals(""))
			{
				this.lblAyarBilgileriFormError.Text = "Ana sifre bos olamaz.";
				return false;
			}
			else if(!this.txtUserPwd1.Text.Equals(this.txtUserPwd2.Text))
			{
				this.lblAyarBilgileriFormError.Text = "'Ana Sifre' ve 'Ana Sifre Yeniden' alanlari ayni degil.";
				return false;
			}
			else
			{
				// FTP fields are required only while FTP is enabled; proxy fields are never
				// checked here.
				if(this.chkFtpAcik.Checked)
				{
					if(this.cmbFtpTipi.Text == null || this.cmbFtpTipi.Text.Trim().Equals(""))
					{
						this.lblAyarBilgileriFormError.Text = "FTP Tipi zorunludur. Bankamizin standardi STFP dir.";
						return false;
					}
					else if(this.txtFtpServer.Text == null || this.txtFtpServer.Text.Trim().Equals(""))
					{
						this.lblAyarBilgileriFormError.Text = "Sunucu Adresi zorunludur. Subenizden ogrenebilirsiniz.";
						return false;
					}
					else if(this.txtFtpPort.Text == null || this.txtFtpServer.Text.Trim().Equals("") || !IsNumeric(this.txtFtpPort.Text.Trim()))
					{
						this.lblAyarBilgileriFormError.Text = "Sunucu Port zorunludur. SFTP icin 22, FTP icin 21 girebilirsiniz.";
						return false;
					}
					else if(this.txtFtpUser.Text == null || this.txtFtpUser.Text.Trim().Equals(""))
					{
						this.lblAyarBilgileriFormError.Text = "FTP Kullanici zorunludur. Subenizden ogrenebilirsiniz.";
						return false;
					}
					else if(this.txtFtpPass.Text == null || this.txtFtpPass.Text.Trim().Equals(""))
					{
						this.lblAyarBilgileriFormError.Text = "FTP Sifre zorunludur. Subenizden ogrenebilirsiniz.";
						return false;
					}
				}

				return true;
			}
		}

		/// <summary>
		/// True only when the text parses as an int: "21" passes, while "21.5", "" and values
		/// beyond int range fail.
		/// </summary>
		private bool IsNumeric(string value)
		{
			int intValue;
			bool intResult = int.TryParse(value, out intValue);

			return intResult;
		}

		/// <summary>
		/// Returns the parsed value, or 0 for text that does not parse, so "" or "abc" gives 0.
		/// </summary>
		private int TryIntegerParse(string value)
		{
			int intValue;
			bool intResult = int.TryParse(value, out intValue);

			if(intResult)
				return intValue;
			else
				return 0;
		}
	}
}
