/*
 * Checks the Excel side: a payment instruction exported from accounts and transactions in memory,
 * with its protected sheet and cell layout; reading a sheet back, finding its header row and
 * matching headers to field keys; and the messages Export returns in place of OK. Files are
 * written under Veriler and opened again with NPOI to check what was written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using BriteNor;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Tests
{
    public class ExcelTests : VeriTesti
    {
        [Fact]
        public void OdemeTalimatiAktarilirVeKilitlenir()
        {
            Data.Bankalar = new Bankalar();
            Data.Bankalar._Bankalar.Add(new Banka("0032", "PRITANEX", true));
            Data.Hesaplar = new Hesaplar();
            Data.Hesaplar._Hesaplar.Add(new Hesap("7654321", "FIRMA", "12345678", "MERKEZ", "00123", "ANA HESAP", "7654321", "TRY", 0, true));
            Data.MusteriHesaplar = new MusteriHesaplar();
            Data.MusteriHesaplar._MusteriHesaplar.Add(new MusteriHesap("1", "4567890", "ALICI BİR", Data.Bankalar["0032"], new Sube("0032", "00123", "MERKEZ", true), null, "1234567890", null, "TR280003200012300004567890", "TRY", null));
            Data.MusteriHesaplar._MusteriHesaplar.Add(new MusteriHesap("2", "1111111", "ALICI İKİ", Data.Bankalar["0032"], new Sube("0032", "00456", "KADIKÖY", true), null, null, null, null, "TRY", null));
            List<Islem> Islemler = new List<Islem>
            {
                new Islem("1", Data.MusteriHesaplar["1"], DateTime.Today, 1234.50M, "TRY", "Konut Kirası", "KİRA", "H"),
                new Islem("2", Data.MusteriHesaplar["2"], DateTime.Today, 100M, "TRY", "Konut Kirası", null, "H")
            };
            foreach (Islem Islem in Islemler) Islem.KaynakHesap = Data.Hesaplar["7654321"];

            string Dosya = Path.Combine(Veriler, "talimat.xls");
            Assert.Equal("OK", Excel.Export(Islemler, Dosya));

            using (FileStream Akis = File.OpenRead(Dosya))
            {
                ISheet Sayfa = new HSSFWorkbook(Akis).GetSheet("Ödeme Talimatı");
                // Turns an A1-style reference into row and column through NPOI's CellReference and
                // returns that cell's text.
                Func<string, string> Hucre = Ad => { var r = new NPOI.SS.Util.CellReference(Ad); return Sayfa.GetRow(r.Row).GetCell(r.Col).StringCellValue; };
                Assert.True(Sayfa.Protect);
                Assert.Equal("PRITANEX OTOMATİK EFT HAVALE OTOMASYONU ONAYLANMAMIŞ EFT/HAVALE LİSTESİ", Hucre("A1"));
                Assert.Equal("ANA HESAP", Hucre("C5"));
                // The source IBAN follows from bank 00032, reserve digit 0, branch 00123 and the
                // account padded to 00007654321.
                Assert.Equal("7654321 / TR610003200012300007654321", Hucre("E5"));
                // The total is 1234.50 plus 100, written with Turkish grouping and decimal marks
                // as 1.334,50.
                Assert.Equal("toplam 1.334,50 TRY tutarindaki 2 adet EFT/Havale işlemlerinin yapılmasını rica ederiz.", Hucre("B7"));
                Assert.StartsWith("İşbu Elektronik Fon Transferi", Hucre("B9"));
                // The first transaction fills rows 23 to 25 and the second starts at 27; after
                // two, the grand total sits on row 30.
                Assert.Equal("1", Hucre("A23"));
                Assert.Equal("TR280003200012300004567890 / ALICI BİR", Hucre("C23"));
                Assert.Equal("1234567890", Hucre("E23"));
                Assert.Equal("1.234,50", Hucre("G23"));
                Assert.Equal("0032 PRITANEX / 00123 MERKEZ", Hucre("C24"));
                Assert.Equal("KİRA", Hucre("C25"));
                Assert.Equal("2", Hucre("A27"));
                // Without an IBAN the account number stands before the name.
                Assert.Equal("1111111 / ALICI İKİ", Hucre("C27"));
                Assert.Equal("Genel Toplam", Hucre("E30"));
                Assert.Equal("1.334,50", Hucre("G30"));
            }
        }

        [Fact]
        public void SayfaOkunurVeBasliklarEslesir()
        {
            string Dosya = Path.Combine(Veriler, "liste.xls");
            HSSFWorkbook Kitap = new HSSFWorkbook();
            ISheet Sayfa = Kitap.CreateSheet("Alıcılar");
            // Rows and cells are shifted by one, so the data starts at B2, and an empty string
            // makes no cell at all, leaving İKİ without an IBAN cell.
            string[][] Satirlar = { new[] { "ALICI ADI", "ALICI HESAP NO", "IBAN NO", "TUTAR" }, new[] { "BİR", "4567890", "TR280003200012300004567890", "12,5" }, new[] { "İKİ", "1111111", "", "100" } };
            for (int r = 0; r < Satirlar.Length; r++)
                for (int c = 0; c < 4; c++)
                    if (Satirlar[r][c] != "") (Sayfa.GetRow(r + 1) ?? Sayfa.CreateRow(r + 1)).CreateCell(c + 1).SetCellValue(Satirlar[r][c]);
            using (FileStream Akis = File.Create(Dosya)) Kitap.Write(Akis);

            DataSet Analiz = Excel.AnalyzeExcelFile(Dosya, true);
            Assert.Equal("Alıcılar", Analiz.Tables["Sheets"].Rows[0]["Name"]);
            List<string> Basliklar = new List<string>();
            foreach (DataRow Satir in Analiz.Tables["SheetHeaders"].Rows) Basliklar.Add((string)Satir["Header"]);
            Assert.Equal(new[] { "ALICI ADI", "ALICI HESAP NO", "IBAN NO", "TUTAR" }, Basliklar);

            // The keys differ from the headers in wording and order, yet each key's index maps to
            // its matching header.
            Dictionary<int, string> Eslesme = LCS.AutoMatchHeaders(new List<string> { "IBAN", "ALICIHESAP", "ALICIADI", "TUTAR" }, Basliklar);
            Assert.Equal("IBAN NO", Eslesme[0]);
            Assert.Equal("ALICI HESAP NO", Eslesme[1]);
            Assert.Equal("ALICI ADI", Eslesme[2]);
            Assert.Equal("TUTAR", Eslesme[3]);

            // Column indices count from the first header, so 2, 0 and 3 take IBAN NO, ALICI ADI
            // and TUTAR in the order of the keys; values stay text, and the missing cell becomes
            // DBNull.
            DataTable Tablo = Excel.ReadExcelSheet(Dosya, "Alıcılar", true, new List<string> { "IBAN", "ALICIADI", "TUTAR" }, new List<int> { 2, 0, 3 });
            Assert.Equal(2, Tablo.Rows.Count);
            Assert.Equal(new object[] { "TR280003200012300004567890", "BİR", "12,5" }, Tablo.Rows[0].ItemArray);
            Assert.Equal(new object[] { DBNull.Value, "İKİ", "100" }, Tablo.Rows[1].ItemArray);

            // Without headers, the letter of the first used column, B, stands as the header.
            Assert.Equal("B", Excel.AnalyzeExcelFile(Dosya, false).Tables["SheetHeaders"].Rows[0]["Header"]);
        }

        [Fact]
        public void YazilamayanYeraAktarimMesajDondurur()
        {
            // The folder yok does not exist, so the file cannot be written and Export returns this
            // message instead of throwing.
            Assert.Equal("Dosya oluşturulamadı.  Seçilen konuma yazma yetkiniz bulunduğundan emin olunuz.",
                Excel.Export(new List<MusteriHesap>(), Path.Combine(Veriler, "yok", "alicilar.xls")));
            // An empty transaction list gives its own message rather than OK.
            Assert.Equal("Aktaracak işlem yok", Excel.Export(new List<Islem>(), Path.Combine(Veriler, "talimat.xls")));
        }
    }
}
