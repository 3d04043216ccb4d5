/*
 * SFTP version of FtpUtil. Every call opens a fresh session, applies logging and proxy, logs in,
 * does its work and disconnects, returning ACTION_COMPLETED or the exception message.
 */
using System;
using System.IO;
using Rebex.Net;

namespace BriteNor.connection.ftp
{
	public class SFtpUtil : FtpUtil
	{
        public override String Connect()
		{

            try
            {
                Sftp con = new Sftp();
                this.CheckLog(con);
                this.CheckProxy(con);
                con.Connect(this.host, this.port);
                con.Login(this.user, this.pass);
                // Because of this listing, Connect also fails when the session cannot list its
                // starting directory, not only when login fails.
                con.GetList();
                con.Disconnect();
                return ACTION_COMPLETED;

            }
            catch (Exception e)
            {
                return e.Message;
            }

		}

        public override String Upload(String filename)
		{
			try
			{
				FileInfo info = new FileInfo( filename );
				Sftp con = new Sftp();
                this.CheckLog(con);
				this.CheckProxy(con);
				con.Connect(this.host, this.port);
				con.Login(this.user, this.pass);
				// The remote name is the bare file name, so the file is uploaded relative to the
				// session's starting directory.
				con.PutFile(info.FullName, info.Name);
    			con.Disconnect();
                return ACTION_COMPLETED;
			}
			catch (Exception e)
			{
				return e.Message;
			}

		}
	}
}
