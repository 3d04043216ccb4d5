/*
 * Appends timestamped entries to a per-user XML log file. Each call reads the whole file, adds one
 * entry, trims to the newest 1000 and writes it back, so calls must not overlap. Failures are
 * reported in a message box instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace BriteNor
{
    public class Logging
    {
        public static void CreateErrorLogEntry(Exception Exception)
        {
            // Exception.ToString includes the stack trace and inner exceptions, all stored as one
            // Error entry.
            CreateLogEntry(Exception.ToString(), "Error");
        }

        public static void CreateLogEntry(string Message, string Type)
        {
            try
            {
                XmlSerializer ser = new XmlSerializer(typeof(Logs));
                Logs logs;

                if (File.Exists(CurrentLogFilename))
                {
                    using (FileStream fs = new FileStream(CurrentLogFilename, FileMode.Open, FileAccess.Read))
                        logs = (Logs)ser.Deserialize(fs);
                }
                else
                {
                    logs = new Logs();
                }

                // Before a user is known, the customer number and user fields are null; otherwise
                // the user is written as "Name(Type)".
                logs.LogEntries.Add(new LogEntry(
                    Data.Kullanicilar == null ? null : Data.Kullanicilar.MusteriNo,
                    Data.Kullanicilar == null || Data.Kullanicilar.Kullanici == null ? null : string.Format("{0}({1})", Data.Kullanicilar.Kullanici.Name, Data.Kullanicilar.Kullanici.Type),
                    DateTime.Now, Message, Type));

                // Each call adds exactly one entry, so removing the single oldest entry keeps the
                // file at 1000 entries or fewer.
                if (logs.LogEntries.Count > 1000)
                    logs.LogEntries.RemoveAt(0);

                // FileMode.Create truncates the file, so the whole list is rewritten each time.
                using (FileStream fs = new FileStream(CurrentLogFilename, FileMode.Create, FileAccess.Write))
                    ser.Serialize(fs, logs);
            }
            catch (Exception ex)
            {
                // Any failure, including a log file that cannot be deserialized, loses this entry
                // and shows a dialog instead.
                MessageBox.Show(string.Format("Log kaydı oluşturulamadı. \r\nProgram kurulumu bozulmuş olabilir. Kaldırıp tekrar kurmayı deneyiniz.\r\nHATA DETAYI:\r\n{0}",ex.ToString()), "Beklenmeyen Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Kullanicilar.Kullanici belirlendikten sonra atanabiliyor.  gerisi statik
        public static string CurrentLogFilename
        {
            get
            {
                // Reading this property creates the Veriler directory under the application base
                // directory if needed.
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Veriler");
                if (!Directory.Exists(dir))
                    Directory.CreateDirectory(dir);

                // Gives "Log<name>.xml" per user, or "Log.xml" before a user is known, so early
                // entries go to a separate file.
                return Path.Combine(dir, string.Format("Log{0}.xml", Data.Kullanicilar != null && Data.Kullanicilar.Kullanici != null ? Data.Kullanicilar.Kullanici.Name : ""));
            }
        }

        #region Log classes

        [Serializable]
        [System.Xml.Serialization.XmlRoot(ElementName="loglar")]
        public class Logs
        {
            /// <summary>
            /// Each entry is serialized as a "log" element under the "loglar" root.
            /// </summary>
            [System.Xml.Serialization.XmlElement(ElementName = "log")]
            public List<LogEntry> LogEntries;
    
            public Logs()
            {
                LogEntries = new List<LogEntry>();
            }
        }

        [Serializable]
        public class LogEntry
        {
            public string MustNo;
            public string User;

            public DateTime Time;
            public string Message;
            public string Type;

            /// <summary>
            /// XmlSerializer needs this parameterless constructor to rebuild entries.
            /// </summary>
            public LogEntry()
            { }

            public LogEntry(string MustNo, string User, DateTime Time, string Message, string Type)
            {
                this.MustNo = MustNo;
                this.User = User;
                this.Time = Time;
                this.Message = Message;
                this.Type = Type;
            }
        }

        #endregion
    }
}
