/*
 * Implements the FtpUtil operations with the Rebex Ftp client. Each call opens its own connection
 * with the inherited host, port, user and pass, and applies logging and proxy settings before
 * connecting. It returns FtpUtil.ACTION_COMPLETED on success or the exception message on failure.
 */
using Rebex.Net;
using System;
using System.IO;

namespace BriteNor.connection.ftp
{
    public class RFtpUtil : FtpUtil
    {
        public override string Connect()
        {
            try
            {
                Ftp ftp = new Ftp();
                CheckLog(ftp);
                CheckProxy(ftp);
                ftp.Connect(host, port);
                ftp.Login(user, pass);
                // The listing is fetched and discarded; it only proves the logged-in session
                // works.
                ftp.GetList();
                ftp.Disconnect();
                return FtpUtil.ACTION_COMPLETED;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        public override string Upload(string filename)
        {
            try
            {
                System.IO.FileInfo fi = new FileInfo(filename);

                Ftp ftp = new Ftp();
                CheckLog(ftp);
                CheckProxy(ftp);
                ftp.Connect(host, port);
                ftp.Login(user, pass);
                // Uploads under the bare file name into the server's current directory after
                // login.
                ftp.PutFile(fi.FullName, fi.Name);
                ftp.Disconnect();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return FtpUtil.ACTION_COMPLETED;
        }
    }
}
