// Replacement for Rebex's logging (Rebex is a paid library, listed not-to-use): FileLogWriter
// appends each step of an FTP or SFTP session to a text file.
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
}
