// Replacement for Rebex.Net.Sftp (Rebex is a paid library, listed not-to-use): the members that
// BriteNor's SFtpUtil and FtpUtil call, handing the work on to SSH.NET with its own proxy support
// (SOCKS4, SOCKS5, HTTP CONNECT).
using System;
using System.IO;
using Renci.SshNet;

namespace Rebex.Net
{
    public enum ProxyType
    {
        None,
        Socks4,
        Socks4a,
        Socks5,
        HttpConnect
    }

    public class Proxy : ProxyAyari<ProxyType>
    {
    }

    public class Sftp : Baglanti
    {
        private readonly Proxy proxy = new Proxy();
        private SftpClient client;

        public Proxy Proxy
        {
            get { return proxy; }
        }

        public void Login(string user, string pass)
        {
            ProxyTypes type = ProxyTypes.None;
            // Socks4a goes to SSH.NET as plain SOCKS4 here, unlike Rebex, which keeps the two
            // types apart.
            if (proxy.ProxyType == ProxyType.Socks4 || proxy.ProxyType == ProxyType.Socks4a) type = ProxyTypes.Socks4;
            else if (proxy.ProxyType == ProxyType.Socks5) type = ProxyTypes.Socks5;
            else if (proxy.ProxyType == ProxyType.HttpConnect) type = ProxyTypes.Http;

            if (type != ProxyTypes.None) Log("Proxy {0}:{1} ({2})", proxy.Host, proxy.Port, proxy.ProxyType);
            Log("Connect {0}:{1} as {2}", host, port, user);
            client = new SftpClient(new ConnectionInfo(host, port, user, type, proxy.Host, proxy.Port, proxy.UserName, proxy.Password, new PasswordAuthenticationMethod(user, pass)));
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
        /// Returns nothing here, unlike Rebex, whose GetList returns the listed items; this only
        /// counts them for the log.
        /// </summary>
        public void GetList()
        {
            int count = 0;
            foreach (var file in client.ListDirectory(client.WorkingDirectory)) count++;
            Log("List {0} items", count);
        }

        public void PutFile(string localPath, string remotePath)
        {
            Log("Upload {0} -> {1}", localPath, remotePath);
            using (FileStream stream = File.OpenRead(localPath))
                client.UploadFile(stream, remotePath);
        }

        public void Disconnect()
        {
            Log("Disconnect");
            client.Disconnect();
        }
    }
}
