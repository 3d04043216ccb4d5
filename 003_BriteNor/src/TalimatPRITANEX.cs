/*
 * Builds fixed-width bank payment instruction text files and reads back the result files returned
 * for them. CreatePaymentFile increments the sending account's counter, writes a header record,
 * one detail record per transaction while summing the amounts, and a trailer with the count and
 * total. It then stamps each transaction with the generated file name and a five-digit sequence
 * number, saves Hesaplar and Islemler, and writes the text under Veriler\OlusanDosyalar.
 * ProcessPaymentFile optionally decrypts a result file, finds each body line's stored transaction
 * via Data.Islemler.Search, records its slip number and saves Islemler again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace BriteNor
{
    public class TalimatPRITANEX
    {
        /// <summary>
        /// When true, each record and the file name get DEBUGSEP between fields, which changes the
        /// fixed widths; the false value gives the plain fixed-width layout.
        /// </summary>
        public static readonly Boolean DEBUGGER = false;
        public static readonly String DEBUGSEP = ",";

        /// <summary>
        /// Filename is set to the generated name, and the returned text is the same content written
        /// to disk. AppendLine ends every record, the trailer included, with the environment
        /// newline.
        /// </summary>
        public static String CreatePaymentFile(Hesap GonderenHesap, List<Islem> TalimatIslemler, out String Filename)
        {
            StringBuilder content = new StringBuilder();

            /** RECORD 1 **/
            GonderenHesap._GonderimNo += 1;
            content.AppendLine(FormPaymentHeader(GonderenHesap));

            // The counter increment is saved here, before any detail is formed, so it stays
            // persisted even if a later step throws.
            LanratraXmlSerializable.Save<Hesaplar>(ref Data.Hesaplar);

            /** RECORD 1 **/
            Decimal TotalSum = 0;
            // TotalSum feeds the trailer; for amounts 100.50 and 20 the trailer total is Dec2Str
            // of 120.50.
            for (Int32 i = 0; i < TalimatIslemler.Count; i++)
            {
                Islem Islem = TalimatIslemler[i];

                TotalSum += Islem.Miktar;
                content.AppendLine(FormPaymentBody(Islem, (i + 1).ToString()));
            }

            /** RECORD 2 **/
            content.AppendLine(FormPaymentFooter(TalimatIslemler.Count.ToString(), TotalSum));

            /** FILENAME **/
            Filename = FormPaymentFileName(GonderenHesap);

            /** UPDATE ISLEM SIRA-NO's **/
            for (Int32 i = 0; i < TalimatIslemler.Count; i++)
            {
                Islem Islem = TalimatIslemler[i];

                Islem.DosyaAdi = Filename;
                // Sequence numbers are 1-based and zero-padded, so the third transaction gets
                // 00003; ProcessPaymentFile reads a five-character SiraNo and passes it to Search
                // together with the file name.
                Islem.SiraNo = (i + 1).ToString().PadLeft(5, '0');
            }
            // Islemler is saved after stamping and before the text is written, so the stored file
            // names match the file about to be created.
            LanratraXmlSerializable.Save<Islemler>(ref Data.Islemler);

            /** SAVE AS TEXT **/
            if (!Directory.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Veriler\\OlusanDosyalar")))
                Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Veriler\\OlusanDosyalar"));

            string fullfilecontents = content.ToString();
            // An existing file with the same name is overwritten, and Encoding.UTF8 puts a byte
            // order mark at the start of the file.
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, string.Format("Veriler\\OlusanDosyalar\\{0}", Filename)), fullfilecontents, Encoding.UTF8);

            return fullfilecontents;
        }

        private static String FormPaymentFileName(Hesap GonderenHesap)
        {
            String Sistem = "OD";
            // The name is "OD", then MMdd, HHmmss, "G", an 8-digit account code, a 4-digit branch
            // code, the trimmed firm name and "$.txt". For account 123, branch 45 and firm ACME at
            // 05 Mar 14:07:09 this gives OD0305140709G0000012300045ACME$.txt. Two calls for the
            // same account within one second produce the same name.
            String DateNow = DateTime.Now.ToString("MMdd").PadRight(4, Convert.ToChar(" "));
            String TimeNow = DateTime.Now.ToString("HHmmss").PadRight(6, Convert.ToChar(" "));
            String gatewayCode = "G";
            String HesapKodu = DataTextUtil.TruncateLeft(GonderenHesap.HesapKodu, 8).PadLeft(8, Convert.ToChar("0"));
            String SubeKodu = DataTextUtil.TruncateLeft(GonderenHesap.SubeKodu, 4).PadLeft(4, Convert.ToChar("0"));
            // Unlike the other fields, this one is trimmed instead of padded, so its length varies
            // from 0 to 10 characters.
            String OwnerCode = DataTextUtil.TruncateRight(GonderenHesap.FirmaAdi, 10).Trim();

            if (!DEBUGGER)
                return Sistem + DateNow + TimeNow + gatewayCode + HesapKodu + SubeKodu + OwnerCode + "$.txt";
            else
                return Sistem + DEBUGSEP + DateNow + DEBUGSEP + TimeNow + DEBUGSEP + gatewayCode + DEBUGSEP + HesapKodu + DEBUGSEP + SubeKodu + DEBUGSEP + OwnerCode + DEBUGSEP + "$.txt";
        }

        private static String FormPaymentBody(Islem Islem, String SiraNo)
        {
            // A single detail record stands for each transaction, so the body and the detail are
            // the same string.
            return FormPaymentDetail(Islem, SiraNo); /** RECORD 1 **/
        }

        /// <summary>
        /// Codes and the amount are zero-padded on the left and text is space-padded on the right.
        /// The widths sum to 474 characters when TCK is at most 16 characters long.
        /// </summary>
        private static String FormPaymentDetail(Islem Islem, String SiraNo)
        {
            String DetailType = "D";
            String BankCode = DataTextUtil.TruncateLeft(Islem.AliciHesap.BankaKodu, 4).PadLeft(4, Convert.ToChar("0"));
            String BranchCode = DataTextUtil.TruncateLeft(Islem.AliciHesap.SubeKodu, 5).PadLeft(5, Convert.ToChar("0"));
            String AccountCode = DataTextUtil.TruncateLeft(Islem.AliciHesap.HesapNo, 19).PadLeft(19, Convert.ToChar("0"));
            String Currency = DataTextUtil.TruncateRight(Islem.AliciHesap.ParaBirimi, 3).PadRight(3, Convert.ToChar(" "));
            String Amount = DataNumberUtil.Dec2Str(Islem.Miktar).PadLeft(20, Convert.ToChar("0"));
            String Description = DataTextUtil.TruncateRight(Islem.Aciklama, 60).PadRight(60, Convert.ToChar(" "));
            // Check number, non-cash and payment method fields are always sent blank, at their
            // fixed widths.
            String CheckNo = "".PadRight(20, Convert.ToChar(" "));
            String Name = DataTextUtil.TruncateRight(Islem.AliciHesap.HesapAdi, 50).PadRight(50, Convert.ToChar(" "));
            String NotCash = "".PadRight(50, Convert.ToChar(" "));
            String PaymentMethod = "".PadRight(10, Convert.ToChar(" "));
            String TaxNo = DataTextUtil.TruncateRight(Islem.AliciHesap.VergiNo, 10).PadRight(10, Convert.ToChar(" "));
            String TaxAuthority = DataTextUtil.TruncateRight(Islem.AliciHesap.VergiDaireAdi, 30).PadRight(30, Convert.ToChar(" "));
            String Email = DataTextUtil.TruncateRight(Islem.AliciHesap.Email, 150).PadRight(150, Convert.ToChar(" "));
            String IBAN = DataTextUtil.TruncateRight(Islem.AliciHesap.IBAN, 26).PadRight(26, Convert.ToChar(" "));
            String TCK = "";

            // A null or empty TCK becomes 16 spaces. A longer TCK is padded but not truncated, so
            // it lengthens the record.
            if (Islem.AliciHesap.TCK != null && !Islem.AliciHesap.TCK.Equals(""))
            {
                TCK = Islem.AliciHesap.TCK.PadRight(16, Convert.ToChar(" "));
            }
            else
            {
                TCK = "".PadRight(16, Convert.ToChar(" "));
            }

            StringBuilder Result = new StringBuilder();
            if (!DEBUGGER)
            {
                Result.Append(DetailType).Append(BankCode).Append(BranchCode).Append(AccountCode).Append(Currency).Append(Amount);
                Result.Append(Description).Append(CheckNo).Append(Name).Append(NotCash).Append(PaymentMethod);
                Result.Append(TaxNo).Append(TaxAuthority).Append(Email).Append(IBAN).Append(TCK);
            }
            else
            {
                // In debug mode a separator also follows the last field.
                Result.Append(DetailType).Append(DEBUGSEP).Append(BankCode).Append(DEBUGSEP).Append(BranchCode).Append(DEBUGSEP).Append(AccountCode).Append(DEBUGSEP).Append(Currency).Append(DEBUGSEP).Append(Amount).Append(DEBUGSEP);
                Result.Append(Description).Append(DEBUGSEP).Append(CheckNo).Append(DEBUGSEP).Append(Name).Append(DEBUGSEP).Append(NotCash).Append(DEBUGSEP).Append(PaymentMethod).Append(DEBUGSEP);
                Result.Append(TaxNo).Append(DEBUGSEP).Append(TaxAuthority).Append(DEBUGSEP).Append(Email).Append(DEBUGSEP).Append(IBAN).Append(DEBUGSEP).Append(TCK).Append(DEBUGSEP);
            }

            return Result.ToString();
        }

        /// <summary>
        /// The header is 55 characters: "H6", the date, the bank code from PritanexSettings instead
        /// of from the account, then the branch, customer and account codes, the date again, and 12
        /// blank characters where the count and total would go. The count and total are carried
        /// only by the trailer.
        /// </summary>
        private static String FormPaymentHeader(Hesap GonderenHesap)
        {
            String RecordType = "H6"; /** HEADER (H6 Kabul) **/
            String Today = DateTime.Now.ToString("yyyyMMdd").PadRight(8, Convert.ToChar(" "));
            String BankCode = DataTextUtil.TruncateLeft(PritanexSettings.BANK_CODE, 4).PadLeft(4, Convert.ToChar("0"));
            String BranchCode = DataTextUtil.TruncateLeft(GonderenHesap.SubeKodu, 5).PadLeft(5, Convert.ToChar("0"));
            String MusteriKodu = DataTextUtil.TruncateLeft(GonderenHesap.MusteriKodu, 8).PadLeft(8, Convert.ToChar("0"));
            String AccountCode = DataTextUtil.TruncateLeft(GonderenHesap.HesapKodu, 8).PadLeft(8, Convert.ToChar("0"));
            String DateNow = DateTime.Now.ToString("yyyyMMdd").PadRight(8, Convert.ToChar(" "));
            String NumberOfPayments = "".PadRight(4, Convert.ToChar(" "));
            String TotalCost = "".PadRight(8, Convert.ToChar(" "));
            if (!DEBUGGER)
                return RecordType + Today + BankCode + BranchCode + MusteriKodu + AccountCode
                    + DateNow + NumberOfPayments + TotalCost;
            else
                return RecordType + DEBUGSEP + Today + DEBUGSEP + BankCode + DEBUGSEP + BranchCode + DEBUGSEP + MusteriKodu + DEBUGSEP + AccountCode + DEBUGSEP
                    + DateNow + DEBUGSEP + NumberOfPayments + DEBUGSEP + TotalCost;
        }

        /// <summary>
        /// The trailer is "T", the count zero-padded to 12 and the total padded to 20, so three
        /// transactions give T000000000003 followed by the total.
        /// </summary>
        private static String FormPaymentFooter(String ToplamIslemAdedi, Decimal ToplamTutar)
        {
            String RecordType = "T";
            String NumberOfPayments = ToplamIslemAdedi.PadLeft(12, Convert.ToChar("0"));
            String TotalCost = DataNumberUtil.Dec2Str(ToplamTutar).PadLeft(20, Convert.ToChar("0"));
            if (!DEBUGGER)
                return RecordType + NumberOfPayments + TotalCost;
            else
                return RecordType + DEBUGSEP + NumberOfPayments + DEBUGSEP + TotalCost;
        }

        /// <summary>
        /// Returns how many body lines matched a stored transaction of a known detail type.
        /// Islemler is loaded first so that Search sees the saved stamps.
        /// </summary>
        public static Int32 ProcessPaymentFile(String Contents, String Filename)
        {
            LanratraXmlSerializable.Load<Islemler>(ref Data.Islemler);

            // Empty entries are removed, so blank lines, line ends of either kind and a trailing
            // newline do not count as records.
            string[] LinesRaw = Contents.Split(new Char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            // With fewer than two non-empty lines, nothing is parsed and nothing is saved.
            if (LinesRaw.Length < 2) return 0;

            if (LinesRaw[0].Trim() == "encrypted")
            {
                // When the first line is "encrypted", only the second line is decrypted, and its
                // lines replace all the lines read so far.
                String decrypted = Encryption.Decrypt(LinesRaw[1]);
                LinesRaw = decrypted.Split(new Char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            }

            // Every "akibet_" occurrence is removed, so a result named akibet_X matches
            // transactions whose stored file name is X.
            Filename = Filename.Replace("akibet_", "");

            Int32 doneCnt = 0;
            // The first and last lines are skipped as header and trailer, so two lines give no
            // iterations.
            for (Int32 i = 1; i < LinesRaw.Length - 1; i++)
            {
                Islem Islem = ParsePaymentBody(LinesRaw[i], Filename);
                if (Islem != null) doneCnt++;
            }
            LanratraXmlSerializable.Save<Islemler>(ref Data.Islemler);

            return doneCnt;
        }

        /// <summary>
        /// Every body line shares the first 82 characters: type 1, SiraNo 5, bank 8, account 18,
        /// name 50. Type E then has 78 more characters with the slip number at offset 160, and type
        /// H has 26 more with it at offset 100. Only Sorgufisno is stored; the other fields are
        /// read to advance the position. A line shorter than its layout makes Substring throw,
        /// which ends the run before Islemler is saved.
        /// </summary>
        private static Islem ParsePaymentBody(String Body, String Filename)
        {
            int position = 0;

            String DetayTipi = Body.Substring(position, 1);
            position += 1;


            String SiraNo = Body.Substring(position, 5);
            position += 5;

            // The lookup runs before the rest is parsed, so an unmatched line returns null without
            // reading its other fields.
            Islem Islem = Data.Islemler.Search(Filename, SiraNo);
            if (Islem == null) return null;


            String BankaKodu = Body.Substring(position, 8);
            position += 8;

            String HesapNo = Body.Substring(position, 18);
            position += 18;

            String HesapAdi = Body.Substring(position, 50);
            position += 50;


            if (DetayTipi == "E")
            {
                String BankaBirim = Body.Substring(position, 5);
                position += 5;

                String ParaBirimi = Body.Substring(position, 4);
                position += 4;

                String TutarMatrah = Body.Substring(position, 19);
                position += 19;

                String Aciklama = Body.Substring(position, 50);
                position += 50;

                Islem.Sorgufisno = Body.Substring(position, 8);
                position += 8;
            }
            else if (DetayTipi == "H")
            {
                String DovizCinsi = Body.Substring(position, 3);
                position += 3;

                String TutarMatrah = Body.Substring(position, 15);
                position += 15;

                Islem.Sorgufisno = Body.Substring(position, 8);
                position += 8;
            }
            else return null;

            // The stored transaction is changed in place and is persisted by the Save call in
            // ProcessPaymentFile.
            return Islem;
        }
    }
}
