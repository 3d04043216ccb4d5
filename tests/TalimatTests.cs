/*
 * Tests for the payment instruction files: each writer turns the sender account and its
 * transactions into a dated text file under OlusanDosyalar, and each reader matches result lines
 * back to transactions by sequence number. The constructor rebuilds the shared Data store for
 * every test with one sender, two recipient accounts and one transaction of each type, H and E.
 * The tests check column positions, counts, totals and state kept on the objects: the send number,
 * sequence numbers, file names and slip numbers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BriteNor;
using Xunit;

namespace Tests
{
    public class TalimatTests : VeriTesti
    {
        /// <summary>
        /// The send number starts at 4, so a file written by either writer must raise it to 5 and
        /// carry 00005.
        /// </summary>
        private readonly Hesap Gonderen = new Hesap("1", "FIRMA", "12345678", "MERKEZ", "00123", "VADESIZ", "7654321", "TRY", 4, true);
        /// <summary>
        /// This is a separate list over the same transaction objects, so numbers the writer sets on
        /// them also show through Data.Islemler.
        /// </summary>
        private readonly List<Islem> Islemler = new List<Islem>();

        public TalimatTests()
        {
            Data.Hesaplar = new Hesaplar();
            Data.Hesaplar._Hesaplar.Add(Gonderen);
            Data.MusteriHesaplar = new MusteriHesaplar();
            Data.MusteriHesaplar._MusteriHesaplar.Add(new MusteriHesap("1", "4567890", "ALICI BIR", new Banka("0032", "PRITANEX", true), new Sube("0032", "00123", "MERKEZ", true), null, "1234567890", "alici@firma.com.tr", "TR280003200012300004567890", "TRY", null));
            Data.MusteriHesaplar._MusteriHesaplar.Add(new MusteriHesap("2", "12345   6789012", "ALICI IKI", new Banka("0071", "LANRATRA", true), new Sube("0071", "01234", "ŞUBE", true), null, null, null, null, "TRY", "10000000146"));
            Data.Islemler = new Islemler();
            Data.Islemler._Islemler.Add(new Islem("1", Data.MusteriHesaplar["1"], DateTime.Today, 1234.50M, "TRY", "Konut Kirası", "KIRA", "H"));
            Data.Islemler._Islemler.Add(new Islem("2", Data.MusteriHesaplar["2"], DateTime.Today, 10M, "TRY", "", "FATURA", "E"));
            // Transaction 1 is H for 1234.50 and transaction 2 is E for 10, which makes the
            // trailer total 1244.50 in both formats.
            Islemler.AddRange(Data.Islemler._Islemler);
        }

        /// <summary>
        /// Builds one result line; the account is padded to 18 and the name to 50, with a
        /// type-dependent tail and the slip number Fis last. For "H" the tail is "TRY" +
        /// "0000000001234.50", where the amount is padded to 15.
        /// </summary>
        private static string Satir(string Tip, string SiraNo, string Fis)
        {
            string Satir = Tip + SiraNo + "00000032" + "4567890".PadLeft(18, '0') + "ALICI BIR".PadRight(50);
            // The E layout puts the branch before a four-character currency and pads the amount to
            // 19, so the slip number falls at a different offset than in the H layout.
            return Satir + (Tip == "E" ? "00123" + "TRY " + "1234.50".PadLeft(19, '0') + "KIRA".PadRight(50) : "TRY" + "1234.50".PadLeft(15, '0')) + Fis;
        }

        [Fact]
        public void TalimatDosyasiSatirDuzeniyleYazilir()
        {
            string Dosya;
            // Customer 2's account type is printed in the detail line, at the position the
            // assertion on the third line checks.
            Data.MusteriHesaplar["2"].HesapTipi = "TL";
            string[] Satirlar = Talimat.CreatePaymentFile(Gonderen, Islemler, out Dosya).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);

            // Expects a header, one detail line per transaction and a trailer; the split drops
            // empty lines, so a trailing newline does not add one.
            Assert.Equal(4, Satirlar.Length);
            Assert.Equal("H6" + DateTime.Now.ToString("yyyyMMdd") + "0032" + "00123" + "12345678" + "07654321" + DateTime.Now.ToString("yyyyMMdd"), Satirlar[0].TrimEnd());
            Assert.Equal("D" + "0032" + "00123" + "4567890".PadLeft(19, '0') + "TRY" + "1234.50".PadLeft(20, '0') + "KIRA", Satirlar[1].Substring(0, 56));
            // The IBAN sits after the earlier fields, at column 56+56+20+50+50+10+10+30+150 = 432.
            Assert.Equal("TR280003200012300004567890", Satirlar[1].Substring(56 + 56 + 20 + 50 + 50 + 10 + 10 + 30 + 150, 26));
            Assert.Equal("TL " + "10".PadLeft(20, '0'), Satirlar[2].Substring(29, 23));
            // The trailer holds the count 2, padded to 12, and the sum 1234.50 + 10 = 1244.50,
            // padded to 20.
            Assert.Equal("T" + "2".PadLeft(12, '0') + "1244.50".PadLeft(20, '0'), Satirlar[3]);

            Assert.StartsWith("OD", Dosya);
            Assert.EndsWith("G076543210123FIRMA$.txt", Dosya);
            Assert.True(File.Exists(Path.Combine(Veriler, "OlusanDosyalar", Dosya)));
            // Writing the file raised the sender's send number from 4 to 5 and gave the
            // transactions the sequence numbers 00001 and 00002.
            Assert.Equal(5, Gonderen._GonderimNo);
            Assert.Equal(new[] { "00001", "00002" }, new[] { Islemler[0].SiraNo, Islemler[1].SiraNo });
            Assert.Equal(Dosya, Data.Islemler["2"].DosyaAdi);
        }

        [Fact]
        public void SonucDosyasiIslemlereFisNoYazar()
        {
            string Dosya;
            Talimat.CreatePaymentFile(Gonderen, Islemler, out Dosya);
            // The third line's sequence number 00009 matches no transaction, so only two lines
            // count.
            string Sonuc = "H6BASLIK\n" + Satir("E", "00001", "FIS00001") + "\n" + Satir("H", "00002", "FIS00002") + "\n" + Satir("E", "00009", "FIS00009") + "\nT\n";

            Assert.Equal(2, Talimat.ProcessPaymentFile(Sonuc, "akibet_" + Dosya));
            // Reloading from disk shows that the slip numbers were saved, and not only set in
            // memory.
            Data.Islemler = null;
            LanratraXmlSerializable.Load(ref Data.Islemler);
            Assert.Equal("FIS00001", Data.Islemler["1"].Sorgufisno);
            Assert.Equal("FIS00002", Data.Islemler["2"].Sorgufisno);
            // The same line passed again on its own yields 0.
            Assert.Equal(0, Talimat.ProcessPaymentFile(Satir("E", "00001", "FIS00001"), "akibet_" + Dosya));
        }

        [Fact]
        public void LanratraDosyasiSifreliYazilirVeSonucuIslenir()
        {
            string Dosya;
            // A machine whose culture writes "1,234.50", and a description over 50 characters.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            Islemler[0].Miktar = 1234.50M;
            Islemler[0].Aciklama = "KIRA".PadRight(60, 'X');
            string Icerik = TalimatLanratra.CreatePaymentFile(Gonderen, Islemler, out Dosya);
            // The returned text is exactly what was saved; its second line is the encrypted body.
            Assert.Equal(Icerik, File.ReadAllText(Path.Combine(Veriler, "OlusanDosyalar", Dosya)));
            Assert.StartsWith("VADESIZ-7654321-" + DateTime.Today.ToString("ddMMyyyy") + "-", Dosya);

            string[] Satirlar = Encryption.Decrypt(Icerik.Split('\n')[1]).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(4, Satirlar.Length);
            // The header repeats the account padded to 15, pads the account type to 25 and ends
            // with the raised send number 00005.
            Assert.Equal("00000" + "00123" + "7654321".PadRight(15) + "7654321".PadRight(15) + "VADESIZ".PadRight(25) + "".PadRight(10) + "00005", Satirlar[0].Substring(0, 80));
            // The 60-character description comes out cut to 50.
            Assert.Equal("H00001" + DateTime.Today.ToString("ddMMyyyy") + "1234.50".PadLeft(18, '0') + "KIRA".PadRight(50, 'X') + "123" + "4567890".PadRight(15), Satirlar[1].Substring(0, 100));
            Assert.EndsWith("01", Satirlar[1]);
            Assert.Equal("E00002" + DateTime.Today.ToString("ddMMyyyy") + "10.00".PadLeft(18, '0') + "FATURA".PadRight(50) + "0071" + "01234" + "12345   6789012".PadRight(19) + "ALICI IKI", Satirlar[2].Substring(0, 119));
            // The trailer carries the count 0002 and the total 1244.50, padded to 18.
            Assert.Equal("99999" + "0002" + "00004" + "1244.50".PadLeft(18, '0'), Satirlar[3].TrimEnd());

            // The result file follows the same shape as the written one: a plain first line, then
            // the encrypted body.
            string Sonuc = "encrypted\n" + Encryption.Encrypt("BASLIK\n" + Satir("H", "00001", "FIS00001") + "\n" + Satir("E", "00002", "FIS00002") + "\nSON\n");
            Assert.Equal(2, TalimatLanratra.ProcessPaymentFile(Sonuc, "akibet_" + Dosya));
            Assert.Equal("FIS00002", Data.Islemler["2"].Sorgufisno);
        }
    }
}
