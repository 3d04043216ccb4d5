/*
 * Runs a self-update check against a remote application manifest and carries out its steps.
 * InitManifest downloads the manifest into the static Manifest field. InitFileList, CheckHash and
 * CheckDownloadedFileVersions all parse that field again, so InitManifest must succeed first.
 * InitFileList picks the files to fetch and says whether the update is forced. GetUpdateFile saves
 * each file as NAME.deploy and verifies its digest. ExecuteScriptFile, StartUpdateCopier and
 * StartTargetApp then launch the follow-up processes.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Xml;
using System.Diagnostics;
using System.Net;
using zenrivan.versionchecker.Properties;
using zenrivan.version.checker.util;

namespace zenrivan.version.checker.worker
{
    public class AutoCheckProcess
    {
        /// <summary>
        /// Starts as null; each ReportStatus call appends a newline and then the text, so the first
        /// report begins with "\n".
        /// </summary>
        public static string Status;
        public static string Manifest;
        public static List<string> FilesToUpdate;
        /// <summary>
        /// Only ever set to true here and never reset, so once one InitFileList call forces an
        /// update, later calls in the same process also return true.
        /// </summary>
        public static bool ForcedUpdate = false;
        public static void ReportStatus(string status)
        {
            Status = Status + "\n" + status;
        }

        /// <summary>
        /// Starts the configured copier and returns at once without waiting for it.
        /// </summary>
        public static void StartUpdateCopier()
        {
            Process p = new Process();
            p.StartInfo = new ProcessStartInfo(Settings.Default.UpdateApp);

            p.Start();
        }

        public static void StartTargetApp(string Argument)
        {
            Process p = new Process();
            // A null argument starts the target app with no command line.
            p.StartInfo = (Argument == null) ? new ProcessStartInfo(Settings.Default.TargetApp) : new ProcessStartInfo(Settings.Default.TargetApp, Argument);
            p.Start();
            // Blocks until the started app's message loop is idle, which requires the app to have
            // a graphical interface.
            p.WaitForInputIdle();
        }

        public static string InitManifest()
        {
            try
            {
                WebClient client = new WebClient();
                client.Proxy.Credentials = CredentialCache.DefaultCredentials;
                Manifest = client.DownloadString(string.Format("{0}{1}", Settings.Default.ManifestBase, Settings.Default.ManifestFile));
                Manifest = Manifest.Substring(Manifest.IndexOf('<')); // this eliminates possible byte-order marks at the front of the file, which causes trouble parsing the XML
                return Manifest;
            }
            catch (WebException webEx)
            {
                // Web failures reach the caller without a log entry; every other failure is
                // logged, then rethrown.
                throw webEx;
            }
            catch (Exception ex)
            {
                Logging.CreateErrorLogEntry(ex);
                throw ex;
            }
        }
        /// <summary>
        /// Hands the files to download on in FilesToUpdate (none when nothing is new) and tells
        /// whether the update is forced.
        /// </summary>
        public static bool InitFileList(string Manifest, ref List<string> FilesToUpdate)
        {

            bool appChanged = false;
            List<string> ClientAppList = new List<string>();
            XmlDocument manifest = new XmlDocument();
            // With a null resolver, no external DTDs or entities are fetched while the downloaded
            // text is parsed.
            manifest.XmlResolver = null;
            manifest.LoadXml(Manifest);
            XmlNamespaceManager manager = new XmlNamespaceManager(manifest.NameTable);
            manager.AddNamespace("asmv1", "urn:schemas-microsoft-com:asm.v1");
            manager.AddNamespace("asmv2", "urn:schemas-microsoft-com:asm.v2");
            manager.AddNamespace("dsig", "http://www.w3.org/2000/09/xmldsig#");


            // Only dependencies marked as install are version-checked; their codebase names files
            // relative to the application folder.
            XmlNodeList assemblies = manifest.SelectNodes("//asmv1:assembly/asmv2:dependency/asmv2:dependentAssembly[@dependencyType='install']", manager);

            foreach (XmlNode assembly in assemblies)
            {
                string applicationFilename = assembly.Attributes["codebase"].Value;
                string serverVersion = null;
                string localVersion = null;
                ClientAppList.Add(applicationFilename);
                try
                {
                    serverVersion = assembly.SelectSingleNode("asmv2:assemblyIdentity", manager).Attributes["version"].Value;
                    localVersion = Assembly.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, applicationFilename)).GetName().Version.ToString();
                }
                catch
                {
                    // Any failure, such as a missing version attribute, a missing local file or a
                    // file that is not a loadable assembly, marks the update as changed and
                    // forced.
                    appChanged = true;
                    ForcedUpdate = true;
                    continue;
                }
                if (new Version(localVersion) < new Version(serverVersion))
                {
                    appChanged = true;
                    string[] localver = localVersion.Split('.');
                    string[] serverver = serverVersion.Split('.');
                    if (!(int.Parse(localver[0]) >= int.Parse(serverver[0]) &&
                         !(int.Parse(localver[1]) < int.Parse(serverver[1]))))
                       ForcedUpdate = true;
                }
            }
            // When no assembly is newer, the list is emptied, so only files missing locally can be
            // added below.
            if (!appChanged) ClientAppList.Clear();

            // Import Files
            try
            {
                // Existing non-.config files are not hash-compared here; only absent ones are
                // queued. An error in this block is logged and keeps whatever has been queued so
                // far.
                XmlNodeList files = manifest.SelectNodes("//asmv1:assembly/asmv2:file", manager);
                foreach (XmlNode file in files)
                {
                    string filename = file.Attributes["name"].Value;
                    if (filename.EndsWith(".config"))
                        continue;
                    string digest = file.SelectSingleNode("asmv2:hash", manager).SelectSingleNode("dsig:DigestValue", manager).InnerText;
                    if (!File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, filename)))
                    {
                        ClientAppList.Add(filename);
                        appChanged = true;
                    }
                }
            }
            catch (Exception ex)
            {
                
                Logging.CreateErrorLogEntry(ex);
            }
            // Hands back the list through the ref parameter and returns the shared ForcedUpdate
            // flag, not a value local to this call.
            FilesToUpdate = ClientAppList;
            return ForcedUpdate;
        }
        /// <summary>
        /// True only when every loadable NAME.deploy carries exactly the manifest's version string.
        /// An entry whose file cannot be loaded is skipped rather than failing the check, and any
        /// parse error returns false.
        /// </summary>
        public static bool CheckDownloadedFileVersions()
        {
            try
            {
                XmlDocument manifest = new XmlDocument();
                manifest.XmlResolver = null;
                manifest.LoadXml(Manifest);
                XmlNamespaceManager manager = new XmlNamespaceManager(manifest.NameTable);
                manager.AddNamespace("asmv1", "urn:schemas-microsoft-com:asm.v1");
                manager.AddNamespace("asmv2", "urn:schemas-microsoft-com:asm.v2");
                manager.AddNamespace("dsig", "http://www.w3.org/2000/09/xmldsig#");

                XmlNodeList assemblies = manifest.SelectNodes("//asmv1:assembly/asmv2:dependency/asmv2:dependentAssembly[@dependencyType='install']", manager);

                foreach (XmlNode assembly in assemblies)
                {
                    string applicationFilename = assembly.Attributes["codebase"].Value+".deploy";
                    string localVersion = null;
                    string serverVersion = null;

                    try
                    {
                        serverVersion = assembly.SelectSingleNode("asmv2:assemblyIdentity", manager).Attributes["version"].Value;
                        localVersion = Assembly.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, applicationFilename)).GetName().Version.ToString();
                    }
                    catch
                    {
                        continue;
                    }
                    if (string.Compare(localVersion, serverVersion) != 0)
                        return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Logging.CreateErrorLogEntry(ex);
                return false;
            }
        }
        /// <summary>
        /// The URL is ManifestBase with the file name appended directly, so the base must end with
        /// its own separator. A digest mismatch deletes the download and throws out of this call.
        /// </summary>
        public static void GetUpdateFile(string FileName)
        {
            WebClient client = new WebClient();
            client.Proxy.Credentials = CredentialCache.DefaultCredentials;
            client.DownloadFile(string.Format("{0}{1}", Settings.Default.ManifestBase, FileName), GetLocalPath(FileName + ".deploy"));
            CheckHash(FileName);
        }
        /// <summary>
        /// Compares the downloaded NAME.deploy with the digest that the manifest lists for NAME
        /// (sha256 when its DigestMethod says so, else sha1); a file that differs, or that the
        /// manifest gives no digest for, is deleted and the download fails.
        /// </summary>
        private static void CheckHash(string FileName)
        {
            XmlDocument manifest = new XmlDocument();
            manifest.XmlResolver = null;
            manifest.LoadXml(Manifest);
            XmlNamespaceManager manager = new XmlNamespaceManager(manifest.NameTable);
            manager.AddNamespace("asmv2", "urn:schemas-microsoft-com:asm.v2");
            manager.AddNamespace("dsig", "http://www.w3.org/2000/09/xmldsig#");
            XmlNode hash = null;
            // Searches both dependentAssembly codebases and file names; if several nodes share the
            // name, the last one's hash wins.
            foreach (XmlNode node in manifest.SelectNodes("//asmv2:dependentAssembly[@codebase]|//asmv2:file[@name]", manager))
                if ((node.Attributes["codebase"] ?? node.Attributes["name"]).Value == FileName)
                    hash = node.SelectSingleNode("asmv2:hash", manager);
            XmlNode method = hash == null ? null : hash.SelectSingleNode("dsig:DigestMethod/@Algorithm", manager);
            XmlNode expected = hash == null ? null : hash.SelectSingleNode("dsig:DigestValue", manager);
            string localPath = GetLocalPath(FileName + ".deploy");
            string digest;
            // Uses SHA-256 when the Algorithm attribute ends in "sha256" and SHA-1 otherwise. The
            // Base64 of the hash must equal the DigestValue text exactly.
            using (HashAlgorithm algorithm = method != null && method.Value.EndsWith("sha256") ? (HashAlgorithm)SHA256.Create() : SHA1.Create())
            using (FileStream stream = File.OpenRead(localPath))
                digest = Convert.ToBase64String(algorithm.ComputeHash(stream));
            if (expected == null || expected.InnerText != digest)
            {
                File.Delete(localPath);
                throw new InvalidDataException(string.Format("{0} dosyası yayınlanan dosyayla aynı değil.", FileName));
            }
        }
        /// <summary>
        /// Resolves a name under the application folder and throws if the result escapes it. The
        /// trailing separator added first stops a sibling such as "C:\AppX" from passing a prefix
        /// check on "C:\App", and "..\x" resolves outside and is rejected.
        /// </summary>
        private static string GetLocalPath(string fileName)
        {
            string baseDir = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory);
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseDir += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Path.Combine(baseDir, fileName));
            // The prefix test ignores case.
            if (!fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("File name points outside the application folder.", "fileName");
            return fullPath;
        }
        public static void ExecuteScriptFile(List<string> FilesToUpdate)
        {
            // Matches the exact, case-sensitive name "UpdateScript.exe" in the list returned by
            // InitFileList.
            if (FilesToUpdate.Contains("UpdateScript.exe"))
            {
                // The downloaded .deploy must be renamed to .exe before it can be started;
                // File.Move throws if UpdateScript.exe already exists.
                File.Move(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UpdateScript.exe.deploy"), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UpdateScript.exe"));
                Process p = new Process();
                p.StartInfo = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UpdateScript.exe"));
                p.Start();
                // Waits for the script to exit so that its executable is not deleted while it is
                // still running.
                p.WaitForExit();
                File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UpdateScript.exe"));
            }

        }
    }
}
