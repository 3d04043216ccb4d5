/*
 * Keeps an application log as an XML file in a Log folder beside the program. Each call loads the
 * whole file, or starts an empty Logs when none exists. It then appends one entry stamped with
 * local time, drops the oldest once the list passes 1000, and rewrites the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace zenrivan.version.checker.util
{
    public class Logging
    {

        public static void CreateErrorLogEntry(Exception Exception)
        {
            // Logs the exception's full ToString text, stack trace included, under the type
            // "Error".
            CreateLogEntry(Exception.ToString(), "Error");
        }
        public static void CreateLogEntry(string Message, string Type)
        {


            try
            {

                XmlSerializer serializer = new XmlSerializer(typeof(Logs));

                Logs Log;
                if (File.Exists(CurrentLogFilename))
                {
                    using (FileStream fs = new FileStream(CurrentLogFilename, FileMode.Open, FileAccess.Read))
                    {
                        Log = (Logs)serializer.Deserialize(fs);
                    }
                }
                else
                {
                    Log = new Logs();
                }
                Log.LogEntries.Add(new LogEntry(DateTime.Now, Message, Type));
                // Only one entry goes per call, so a file that held 1000 stays at 1000: 1000 plus
                // 1 new gives 1001, then entry 0 is removed.
                if (Log.LogEntries.Count > 1000)
                {
                    Log.LogEntries.RemoveAt(0);
                }
                // FileMode.Create truncates the old file, so the serialized list replaces its
                // content entirely.
                using (FileStream fs = new FileStream(CurrentLogFilename, FileMode.Create, FileAccess.Write))
                {
                    serializer.Serialize(fs, Log);
                }
            }
            catch (Exception ex)
            {
                // Any failure to read, parse or write is shown in a dialog and swallowed, so
                // logging never throws to the caller.
                MessageBox.Show(string.Format(@"Log kaydı oluşturulamadı. Program kurulumu bozulmuş olabilir. 
                                    Kaldırıp tekrar kurmayı deneyiniz. HATA DETAYI:
                                    {0}", ex.ToString()),
                                "Beklenmeyen Hata",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
            }
        }
        
        public static string CurrentLogFilename
        {
            get
            {
                // Creates the Log folder on every read if it is missing, so callers can open the
                // path directly.
                string LogFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                if (!Directory.Exists(LogFolder))
                    Directory.CreateDirectory(LogFolder);
                return Path.Combine(LogFolder, "LogAutoUpdate.xml");
            }
        }


        [Serializable()]
        [XmlRoot(ElementName = "loglar")]
        public class Logs
        {
            [XmlElement(ElementName = "log")]
            public List<LogEntry> LogEntries;
            public Logs()
            {
                // Starts empty so a newly created log can take entries at once.
                LogEntries = new List<LogEntry>();
            }

        }
        [Serializable()]
        public class LogEntry
        {
            public DateTime Time;
            public string Message;
            public string Type;

            /// <summary>
            /// XmlSerializer needs this parameterless constructor to rebuild entries.
            /// </summary>
            public LogEntry()
            {

            }
            public LogEntry(DateTime Time, string Message, string Type)
            {
                this.Time = Time;
                this.Message = Message;
                this.Type = Type;
            }
        }

    }
}
