// Replacement for Rebex's logging (Rebex is a paid library, listed not-to-use): FileLogWriter
// appends each step of an FTP or SFTP session to a text file; Baglanti holds what Ftp and Sftp
// share.
using System;
using System.IO;

namespace Rebex
{
    public enum LogLevel
    {
        Debug,
        Info,
        Error
    }

    public class FileLogWriter
    {
        private readonly string filename;
        private readonly LogLevel level;

        public FileLogWriter(string filename, LogLevel level)
        {
            // The callers give Windows paths such as Log\ftp.log.
            this.filename = filename.Replace('\\', Path.DirectorySeparatorChar);
            this.level = level;
            Directory.CreateDirectory(Path.GetDirectoryName(this.filename));
        }

        public void Write(LogLevel level, string format, params object[] args)
        {
            if (level < this.level) return;
            File.AppendAllText(filename, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1} {2}{3}", DateTime.Now, level, string.Format(format, args), Environment.NewLine));
        }
    }

    namespace Net
    {
        /// <summary>The proxy of an Ftp (FtpProxyType) or Sftp (ProxyType) session.</summary>
        public class ProxyAyari<T>
        {
            public T ProxyType { get; set; }
            public string Host { get; set; }
            public int Port { get; set; }
            public string UserName { get; set; }
            public string Password { get; set; }
        }

        /// <summary>The server and the log of an Ftp or Sftp session.</summary>
        public abstract class Baglanti
        {
            protected string host;
            protected int port;

            public FileLogWriter LogWriter { get; set; }

            protected void Log(string format, params object[] args)
            {
                if (LogWriter != null) LogWriter.Write(LogLevel.Info, format, args);
            }

            /// <summary>Notes the server; the connection is opened together with the login.</summary>
            public void Connect(string host, int port)
            {
                this.host = host;
                this.port = port;
            }
        }
    }
}
