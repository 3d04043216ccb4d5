/*
 * Base for file-transfer clients built on Rebex. Callers fill the public connection, logging and
 * proxy fields, then call the subclass's Connect or Upload, which return ACTION_COMPLETED or an
 * error message. CheckLog and CheckProxy prepare a client before it connects, with one overload
 * for Ftp and one for Sftp, and each proxy overload maps proxyType through the matching property.
 */
using System;
using System.IO;
using Rebex;
using Rebex.Net;

namespace BriteNor.connection.ftp
{
	public abstract class FtpUtil
	{
		public static readonly String ACTION_COMPLETED = "OK!";

		public bool logEnabled;

		public String host;
		public int    port;
		public String user;
		public String pass;

		public String uploadFolder = "/";

		public bool   proxyEnabled;
		public String proxyType;
		public String proxyHost;
		public int    proxyPort;
		public String proxyUser;
		public String proxyPass;

        public abstract String Connect();
        public abstract String Upload(String filename);

		/// <summary>
		/// The text must match one of the four names exactly, case included; any other text, or a
		/// disabled proxy, gives None.
		/// </summary>
		public FtpProxyType FtpProxyType
		{
			get
			{
				if (proxyEnabled && proxyType != null && !proxyType.Equals( "" ))
				{
					if (proxyType.Equals( "Socks4" )) return FtpProxyType.Socks4;
					if (proxyType.Equals( "Socks4a" )) return FtpProxyType.Socks4a;
					if (proxyType.Equals( "Socks5" )) return FtpProxyType.Socks5;
					if (proxyType.Equals( "HttpConnect" )) return FtpProxyType.HttpConnect;
				}
				return FtpProxyType.None;
			}
		}

		public ProxyType ProxyType
		{
			get
			{
				if (proxyEnabled && proxyType != null && !proxyType.Equals( "" ))
				{
					if (proxyType.Equals( "Socks4" )) return ProxyType.Socks4;
					if (proxyType.Equals( "Socks4a" )) return ProxyType.Socks4a;
					if (proxyType.Equals( "Socks5" )) return ProxyType.Socks5;
					if (proxyType.Equals( "HttpConnect" )) return ProxyType.HttpConnect;
				}
				return ProxyType.None;
			}
		}

		/// <summary>
		/// Both overloads log at Info level to Log\ftp.log under the program folder.
		/// </summary>
		public virtual void CheckLog(Ftp con)
		{
			if(this.logEnabled){
				String logFilename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Log\ftp.log");
				con.LogWriter = new FileLogWriter( logFilename, LogLevel.Info );
			}
		}

		/// <summary>
		/// An unrecognised proxyType still sets the host and port, with proxy type None.
		/// Credentials are set only when proxyUser is non-empty.
		/// </summary>
		public virtual void CheckProxy(Ftp con){
			if (proxyEnabled && proxyType != null && !proxyType.Equals( "" ))
			{
				con.Proxy.ProxyType = FtpProxyType;
				con.Proxy.Host = proxyHost;
				con.Proxy.Port = proxyPort;
				if (proxyUser != null && proxyUser.Length > 0)
				{
					// An empty password is changed to null on the field itself, so it stays null
					// for later calls.
					if (proxyPass != null && proxyPass.Length == 0) proxyPass = null;
					con.Proxy.UserName = proxyUser;
					con.Proxy.Password = proxyPass;
				}
			}
		}

		public virtual void CheckLog(Sftp con){
			if(this.logEnabled){
				String logFilename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Log\ftp.log");
				con.LogWriter = new FileLogWriter( logFilename, LogLevel.Info );
			}
		}

		public virtual void CheckProxy(Sftp con){
			if (proxyEnabled && proxyType != null && !proxyType.Equals( "" ))
			{
				con.Proxy.ProxyType = ProxyType;
				con.Proxy.Host = proxyHost;
				con.Proxy.Port = proxyPort;
				if (proxyUser != null && proxyUser.Length > 0)
				{
					if (proxyPass != null && proxyPass.Length == 0) proxyPass = null;
					con.Proxy.UserName = proxyUser;
					con.Proxy.Password = proxyPass;
				}
			}
		}
	}
}
