/*
 * Exercises the update path from manifest to installed file. The checker reads the server's
 * manifest and decides from its version which files are due. It downloads each of them beside the
 * test binaries as a ".deploy" file and refuses one whose digest no longer matches the manifest.
 * The copier then installs the downloaded files, and the form reports a failed copy. All tests
 * share AutoCheckProcess's static Manifest and ForcedUpdate, so each test sets ForcedUpdate to
 * false before relying on InitFileList.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;
using zenrivan.version.checker.gui;
using zenrivan.version.checker.worker;
using zenrivan.version.copier.worker;

namespace Tests
{
    /// <summary>
    /// The update checker against the update server's stand-in (stubs/guncellemesunucusu,
    /// 127.0.0.1:8092), and the copier.
    /// </summary>
    public class GuncelleyiciTests : VeriTesti
    {
        /// <summary>
        /// The directory of the running test assembly; downloads and installed files land here, so
        /// each test removes what it writes.
        /// </summary>
        private static readonly string Klasor = AppDomain.CurrentDomain.BaseDirectory;

        public GuncelleyiciTests()
        {
            // The checker's ManifestBase, as zenrivan.exe.config sets it.
            object Ayarlar = typeof(VersionUpdateForm).Assembly.GetType("zenrivan.versionchecker.Properties.Settings").GetProperty("Default").GetValue(null);
            Ayarlar.GetType().GetProperty("Item", new[] { typeof(string) }).SetValue(Ayarlar, "http://127.0.0.1:8092/", new object[] { "ManifestBase" });
        }

        /// <summary>
        /// Builds the smallest manifest InitFileList reads: one install dependency whose version is
        /// Surum and one file entry named Dosya with a placeholder digest, so the version rules can
        /// be tried without fetching anything.
        /// </summary>
        private static string Manifest(string Surum, string Dosya)
        {
            return "<asmv1:assembly xmlns:asmv1=\"urn:schemas-microsoft-com:asm.v1\" xmlns=\"urn:schemas-microsoft-com:asm.v2\" xmlns:dsig=\"http://www.w3.org/2000/09/xmldsig#\">"
                + "<dependency><dependentAssembly dependencyType=\"install\" codebase=\"_oehdotnet.exe\"><assemblyIdentity name=\"_oehdotnet\" version=\"" + Surum + "\" /></dependentAssembly></dependency>"
                + "<file name=\"" + Dosya + "\"><hash><dsig:DigestValue>x</dsig:DigestValue></hash></file></asmv1:assembly>";
        }

        [Fact]
        public void YeniSurumDenetlenirVeIndirilir()
        {
            List<string> Dosyalar = null;
            string Sunucudaki = AutoCheckProcess.InitManifest();
            AutoCheckProcess.ForcedUpdate = false;
            // A false result with both the executable and the notes file listed is what this
            // server's manifest is expected to give.
            Assert.False(AutoCheckProcess.InitFileList(Sunucudaki, ref Dosyalar));
            Assert.Equal(new[] { "_oehdotnet.exe", "Yenilikler.txt" }, Dosyalar);

            try
            {
                foreach (string Dosya in Dosyalar) AutoCheckProcess.GetUpdateFile(Dosya);
                // The notes file must start with the new version line, which shows the downloaded
                // bytes came from the server.
                Assert.StartsWith("Sürüm 1.0.1.0", File.ReadAllText(Path.Combine(Klasor, "Yenilikler.txt.deploy")));

                // A file that isn't the one the manifest lists is not kept.
                AutoCheckProcess.Manifest = System.Text.RegularExpressions.Regex.Replace(Sunucudaki, "(name=\"Yenilikler.txt\".*?<dsig:DigestValue>)[^<]*", "$1AAAA", System.Text.RegularExpressions.RegexOptions.Singleline);
                // The regex swaps only the notes file's DigestValue, so the fresh download no
                // longer matches its entry; GetUpdateFile must throw InvalidDataException and must
                // not leave the .deploy behind.
                Assert.Throws<InvalidDataException>(() => AutoCheckProcess.GetUpdateFile("Yenilikler.txt"));
                Assert.False(File.Exists(Path.Combine(Klasor, "Yenilikler.txt.deploy")));
            }
            finally
            {
                // Runs even when an assertion fails, so stray .deploy files never reach the copier
                // in KopyalayiciIndirilenleriKurar.
                foreach (string Dosya in Directory.GetFiles(Klasor, "*.deploy")) File.Delete(Dosya);
            }
        }

        [Fact]
        public void SurumKurallari()
        {
            // The manifest's file entry names this test assembly, a file that exists beside the
            // tests, so it is never listed; Yok.txt, which does not exist, is.
            string Var = Path.GetFileName(typeof(GuncelleyiciTests).Assembly.Location);
            List<string> Dosyalar = null;
            AutoCheckProcess.ForcedUpdate = false;
            Assert.False(AutoCheckProcess.InitFileList(Manifest("1.0.0.0", Var), ref Dosyalar));
            Assert.Empty(Dosyalar);
            Assert.False(AutoCheckProcess.InitFileList(Manifest("1.0.0.5", Var), ref Dosyalar));
            Assert.Equal(new[] { "_oehdotnet.exe" }, Dosyalar);
            Assert.True(AutoCheckProcess.InitFileList(Manifest("1.1.0.0", Var), ref Dosyalar));
            AutoCheckProcess.ForcedUpdate = false;
            Assert.True(AutoCheckProcess.InitFileList(Manifest("2.0.0.0", "Yok.txt"), ref Dosyalar));
            Assert.Equal(new[] { "_oehdotnet.exe", "Yok.txt" }, Dosyalar);
            AutoCheckProcess.ForcedUpdate = false;
        }

        [Fact]
        public void KopyalayiciIndirilenleriKurar()
        {
            File.WriteAllText(Path.Combine(Klasor, "Yenilikler.txt.deploy"), "yeni");
            File.WriteAllText(Path.Combine(Klasor, "AutoUpdate.exe.deploy"), "kendisi");
            try
            {
                // StartUpdate must install Yenilikler.txt under its plain name and remove its
                // .deploy, while AutoUpdate.exe.deploy is left where it is.
                Assert.True(AutoUpdateProcess.StartUpdate());
                Assert.Equal("yeni", File.ReadAllText(Path.Combine(Klasor, "Yenilikler.txt")));
                Assert.False(File.Exists(Path.Combine(Klasor, "Yenilikler.txt.deploy")));
                Assert.True(File.Exists(Path.Combine(Klasor, "AutoUpdate.exe.deploy")));
            }
            finally
            {
                // Both names are deleted in the finally block, because the installed notes file
                // and the untouched AutoUpdate.exe.deploy remain after a passing run.
                File.Delete(Path.Combine(Klasor, "Yenilikler.txt"));
                File.Delete(Path.Combine(Klasor, "AutoUpdate.exe.deploy"));
            }

            // Given "NOK", the form shows the copy error in txtStatus and relabels
            // btnUpdateControl to "Tamam".
            using (VersionUpdateForm Form = new VersionUpdateForm("NOK"))
            {
                Assert.Contains("İndirilen dosyalar kopyalanırken hata alındı.", Bul<TextBox>(Form, "txtStatus").Text);
                Assert.Equal("Tamam", Bul<Button>(Form, "btnUpdateControl").Text);
            }
        }
    }
}
