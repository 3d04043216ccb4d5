/*
 * Reads and writes single string values in the appSettings of the configuration file for
 * _oehdotnet.exe in the program folder. The file is reopened on every call, so a value from Set
 * reaches disk at once.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Net.NetworkInformation;


namespace BriteNor
{
    public static class ProgramCache
    {
        public static String Get(String Id)
        {
            System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "_oehdotnet.exe"));
            // An absent key gives null rather than an empty string.
            if (config.AppSettings.Settings[Id] == null) return null;
            else return config.AppSettings.Settings[Id].Value;
        }
        public static void Set(String Id, String Value)
        {
            System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "_oehdotnet.exe"));
            // A missing key is added first because the indexer returns null for it.
            if (config.AppSettings.Settings[Id] == null) config.AppSettings.Settings.Add(Id, "");
            config.AppSettings.Settings[Id].Value = Value;
            config.Save();
        }
    }
}
