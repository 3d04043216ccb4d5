/*
 * Finishes an update by overwriting each file in the application's base directory with its staged
 * .deploy copy. StartUpdate stops at the first file that still fails after its retries, leaving
 * later files unprocessed, and returns false. StartUpdateChecker is then called with that result
 * and starts the configured CheckApp with OK or NOK.
 */
using zenrivan.versioncopier.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace zenrivan.version.copier.worker
{
    public class AutoUpdateProcess
    {

        public static string Status;
        public static string Manifest;
        public static List<string> FilesToUpdate;

        public static bool ForcedUpdate = false;

        /// <summary>
        /// Appends on a new line; Status starts null, which concatenates as empty, so the text
        /// begins with a newline.
        /// </summary>
        public static void ReportStatus(string status)
        {
            Status = Status + "\n" + status;
        }

        public static void StartUpdateChecker(bool Success)
        {
            Process processCall = new Process();
            // The same setting that Program polls as a process name is used here as the executable
            // to launch.
            processCall.StartInfo = new ProcessStartInfo(Settings.Default.CheckApp, Success ? "OK" : "NOK");
            processCall.Start();
        }

        public static bool StartUpdate()
        {
            bool result = false;
            try
            {
                Console.Clear();
                Console.WriteLine("Güncelleme işlemi tamamlanıyor...");
                // Only the top level of the base directory is searched.
                var files = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.deploy", SearchOption.TopDirectoryOnly);

                if (files != null)
                {

                    foreach (string file in files)
                    {
                        // The AutoUpdate.exe.deploy file is skipped and left in place.
                        if (!file.EndsWith("AutoUpdate.exe.deploy"))
                        {

                            // Allows up to four tries with a one-second pause between them; a file
                            // locked for 2.5 seconds is copied on the fourth try.
                            int retryCount = 3;

                            while (true)
                            {
                                try
                                {
                                    // Replace removes every .deploy occurrence in the full path,
                                    // not only the suffix.
                                    string targetFile = file.Replace(".deploy", "");
                                    File.Copy(file, targetFile, true);
                                    // The staged copy is deleted only after the overwrite
                                    // succeeds; if Delete throws, the retry repeats the copy as
                                    // well.
                                    File.Delete(file);
                                    Console.WriteLine(file.Replace(".deploy", ""));
                                    break;
                                }
                                catch (Exception ex)
                                {
                                    if (retryCount > 0)
                                    {
                                        retryCount--;
                                        Thread.Sleep(1000);
                                    }
                                    else
                                        throw ex;
                                }
                            }


                        }
                    }
                }
                // Reached only if every processed file was copied; a rethrown failure goes to the
                // outer catch, which yields false.
                result = true;
            }
            catch
            {
                result = false;
            }

            return result;
        }
    }
}
