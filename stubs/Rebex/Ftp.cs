// Replacement for Rebex.Net.Ftp (Rebex is a paid library, listed not-to-use): the members that
// BriteNor's RFtpUtil and FtpUtil call, handing the work on to FluentFTP, through an HTTP CONNECT
// proxy when one is set (the proxy kind that FluentFTP offers).
using System;
using System.Net;
using FluentFTP;
using FluentFTP.Proxy;

namespace Rebex.Net
{
    public enum FtpProxyType
    {
        None,
        Socks4,
        Socks4a,
        Socks5,
        HttpConnect
    }

    public class FtpProxy : ProxyAyari<FtpProxyType>
    {
    }

    public class Ftp : Baglanti
    {
        private readonly FtpProxy proxy = new FtpProxy();
        private FtpClient client;

        public FtpProxy Proxy
        {
            get { return proxy; }
        }

        /// <summary>
        /// Login here also creates the client and connects, which Rebex does in a separate Connect
        /// call before Login.
        /// </summary>
        public void Login(string user, string pass)
        {
            // Socks4, Socks4a and Socks5, which Rebex supports, throw here.
            if (proxy.ProxyType == FtpProxyType.None)
                client = new FtpClient(host, port, user, pass);
            else if (proxy.ProxyType == FtpProxyType.HttpConnect)
            {
                ProxyInfo info = new ProxyInfo();
                info.Host = proxy.Host;
                info.Port = proxy.Port;
                if (proxy.UserName != null) info.Credentials = new NetworkCredential(proxy.UserName, proxy.Password);
                client = new FtpClientHttp11Proxy(info);
                client.Host = host;
                client.Port = port;
                client.Credentials = new NetworkCredential(user, pass);
                Log("Proxy {0}:{1} ({2})", proxy.Host, proxy.Port, proxy.ProxyType);
            }
            else
                throw new NotSupportedException(string.Format("FTP bağlantısı {0} proxy üzerinden kurulamıyor; HttpConnect seçiniz.", proxy.ProxyType));

            Log("Connect {0}:{1} as {2}", host, port, user);
            try
            {
                client.Connect();
            }
            catch (Exception ex)
            {
                Log("Error: {0}", ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Only logs the count; Rebex's GetList returns the listing.
        /// </summary>
        public void GetList()
        {
            Log("List {0} items", client.GetListing().Length);
        }

        public void PutFile(string localPath, string remotePath)
        {
            Log("Upload {0} -> {1}", localPath, remotePath);
            client.UploadFile(localPath, remotePath);
        }

        public void Disconnect()
        {
            Log("Disconnect");
            client.Disconnect();
        }
    }
}
