using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace BriteNor
{
    public class TalimatLanratra
    {
        /// <summary>
        /// Builds the header, one body line per order and a footer. It stamps each order with the
        /// file name and sequence number, then writes the encrypted file and returns the encrypted
        /// text.
        /// </summary>
        public static string CreatePaymentFile(Hesap GonderenHesap, List<Islem> TalimatIslemler, out string Filename)
        {
            StringBuilder Sb = new StringBuilder();

            // The send counter is incremented and saved before the file is written. A later
            // failure still consumes the number.
            GonderenHesap._GonderimNo += 1;

            Sb.AppendLine(FormPaymentHeader(GonderenHesap));
            LanratraXmlSerializable.Save(ref BriteNor.Data.Hesaplar);

            decimal ToplamTutar = 0;
            for (int i = 0; i < TalimatIslemler.Count; i++)
            {
                Islem Islem = TalimatIslemler[i];
                ToplamTutar += Islem.Miktar;
                Sb.AppendLine(FormPaymentBody(Islem, (i + 1).ToString()));
            }

            // The total record count is the orders plus the header and footer. For 3 orders the
            // footer holds 3 and 5.
            Sb.AppendLine(FormPaymentFooter(TalimatIslemler.Count.ToString(), (TalimatIslemler.Count + 2).ToString(), ToplamTutar));

            // The account name is truncated to 50 characters because it becomes part of the file
            // name.
            string strGonderenHesapAdi = (GonderenHesap.HesapAdi.Length > 50) ? GonderenHesap.HesapAdi.Substring(0, 50).Trim() : GonderenHesap.HesapAdi.Trim();
            // Characters that a file name can't hold, path separators among them, become "_".
            strGonderenHesapAdi = System.Text.RegularExpressions.Regex.Replace(strGonderenHesapAdi, @"[\\/:*?""<>|]", "_");

            // An example result is "NAME-12345-05032024-143005.txt". A second file in the same
            // second for the same account would overwrite it.
            Filename = String.Format("{0}-{1}-{2}{3}{4}-{5}{6}{7}.txt",
                strGonderenHesapAdi,
                GonderenHesap.HesapKodu.Trim(),
                DateTime.Today.Day.ToString().PadLeft(2, '0'),
                DateTime.Today.Month.ToString().PadLeft(2, '0'),
                DateTime.Today.Year,
                DateTime.Now.Hour.ToString().PadLeft(2, '0'),
                DateTime.Now.Minute.ToString().PadLeft(2, '0'),
                DateTime.Now.Second.ToString().PadLeft(2, '0')
            );

            for (int i = 0; i < TalimatIslemler.Count; i++)
            {
                Islem Islem = TalimatIslemler[i];
                Islem.DosyaAdi = Filename;
                // This sequence number is how ProcessPaymentFile finds the order again, and it
                // matches the five-digit field in the body line.
                Islem.SiraNo = (i + 1).ToString().PadLeft(5, '0');
            }
            LanratraXmlSerializable.Save(ref BriteNor.Data.Islemler);

            if (!Directory.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Veriler\\OlusanDosyalar")))
                Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Veriler\\OlusanDosyalar"));
            
            // The plain text is never written to disk. The first line "encrypted" marks the format
            // that ProcessPaymentFile checks for.
            string strSb = "encrypted\n" + Encryption.Encrypt(Sb.ToString());
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, string.Format("Veriler\\OlusanDosyalar\\{0}", Filename)), strSb);

            return strSb;
        }

        private static string FormPaymentBody(Islem Islem, String SiraNo)
        {
            // Orders whose Type is not "E" use the transfer layout. Everything else uses the EFT
            // layout.
            if (Islem.TypeText == "Havale")
            {
                return HavaleBody(Islem, SiraNo);
            }
            else
            {
                return EFTBody(Islem, SiraNo);
            }
        }

        private static string HavaleBody(Islem Islem, String SiraNo)
        {
            String h_01 = Islem.Type.PadRight(1, ' ');                                        // Transaction Type   -   USER INPUT TO BE VALIDATED
            SiraNo = SiraNo.PadLeft(5, '0');
            String h_02 = Islem.Tarih.ToString("ddMMyyyy");                                      // Islem Tarihi       -   USER INPUT TO BE VALIDATED
            // Two decimals after a ".", whatever the machine's culture: 1234.5 becomes 1234.50,
            // then pads to 18 characters.
            String h_03 = Islem.Miktar.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(18, '0');   // Islem Tutar      -   USER INPUT TO BE VALIDATED
            // Padded and cut to 50 characters, so a longer description shifts no later field.
            string h_04 = (Islem.Aciklama == null ? "" : Islem.Aciklama).PadRight(50, ' ').Substring(0, 50);                // Islem Aciklama   -   USER INPUT TO BE VALIDATED
            String h_05 = (Islem.AliciHesap.SubeKodu == null ? "".PadLeft(3, ' ') : Islem.AliciHesap.SubeKodu); // Gonderilen Hesap Sube Kod   -   USER INPUT TO BE VALIDATED
            if (h_05.Length > 3)
                h_05 = h_05.Substring(h_05.Length - 3, 3);
            h_05 = h_05.PadLeft(3, '0');
            String h_06 = ((Islem.AliciHesapNo == null ? "" : Islem.AliciHesapNo)).PadRight(15, ' ');      // Gonderilen Hesap      -   PRE-EXISTING DATA TO BE VALIDATED
            String h_07 = "".PadLeft(8, ' ');                                                           // Muhabir Banka Kodu   -   USER INPUT - Can be left blank
            String h_08 = ((Islem.AliciHesap.VergiDaireKodu == null) ? "" : Islem.AliciHesap.VergiDaireKodu).PadLeft(6, '0');    // Vergi Dairesi Kodu   -   USER INPUT - Can be left blank - If not blank to be left zero padded
            String h_09 = ((Islem.AliciHesap.VergiNo == null) ? "" : Islem.AliciHesap.VergiNo).PadLeft(11, '0');                  // Vergi Numarası      -   USER INPUT - Can be left blank - If not blank to be left zero padded
            String h_10 = "".PadRight(76, ' ');                                                         // Filler space
            String h_11 = "".PadRight(20, ' ');
            // The IBAN is right-aligned with leading spaces, not left-aligned.
            String h_12 = ((Islem.AliciHesap.IBAN == null) ? "" : Islem.AliciHesap.IBAN).PadLeft(26, ' ');                       // IBAN                 -   USER INPUT - Can be left blank
            String h_13 = ((Islem.AliciHesap.Email == null) ? "" : Islem.AliciHesap.Email).PadRight(80, ' ');                   // email adresi
            String h_14 = Islem.OdemeTuruKod;                                                          // Odeme turu kodu

            return h_01 + SiraNo + h_02 + h_03 + h_04 + h_05 + h_06 + h_07 + h_08 + h_09 + h_10 + h_11 + h_12 + h_13 + h_14;
        }

        private static string EFTBody(Islem Islem, String SiraNo)
        {
            String h_01 = Islem.Type.PadRight(1, ' ');                                        // Transaction Type   -   USER INPUT TO BE VALIDATED
            SiraNo = SiraNo.PadLeft(5, '0');
            String h_02 = Islem.Tarih.ToString("ddMMyyyy");                                      // Islem Tarihi       -   USER INPUT TO BE VALIDATED
            String h_03 = Islem.Miktar.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(18, '0');   // Islem Tutar      -   USER INPUT TO BE VALIDATED
            string h_04 = (Islem.Aciklama == null ? "" : Islem.Aciklama).PadRight(50, ' ').Substring(0, 50);                // Islem Aciklama   -   USER INPUT TO BE VALIDATED
            // BankaKodu and SubeKodu are used without null checks here, so a missing value throws.
            String h_05 = Islem.AliciHesap.BankaKodu.PadLeft(4, '0');                                     // Alici Banka Kodu    PRE-EXISTING DATA TO BE VALIDATED
            String h_06 = Islem.AliciHesap.SubeKodu.PadLeft(5, '0');                                      // Alici Sube Kodu     PRE-EXISTING DATA TO BE VALIDATED
            // The null test is on AliciHesapNo, but the value comes from HesapKodu. A non-null
            // value longer than 19 characters is not truncated.
            String h_07 = ((Islem.AliciHesapNo == null ? "" : Islem.AliciHesap.HesapKodu)).PadRight(19, Convert.ToChar(" "));      // Gonderilen hesap no -   USER INPUT TO BE VALIDATED
            // The payee name is cut to exactly 50 characters.
            String h_08 = Islem.AliciAdi.Substring(0, Math.Min(50, Islem.AliciAdi.Length)).PadRight(50, ' ');  // Alici isim      -   PRE-EXISTING DATA TO BE VALIDATED
            String h_09 = "".PadRight(8, ' ');                                                          // Muhabir Banka Kodu   -   USER INPUT - Can be left blank
            String h_10 = ((Islem.AliciHesap.VergiDaireKodu == null) ? "" : Islem.AliciHesap.VergiDaireKodu).PadLeft(6, '0');    // Vergi Dairesi Kodu   -   USER INPUT - Can be left blank - If not blank to be left zero padded
            String h_11 = ((Islem.AliciHesap.VergiNo == null) ? "" : Islem.AliciHesap.VergiNo).PadLeft(11, '0');                  // Vergi Numarası      -   USER INPUT - Can be left blank - If not blank to be left zero padded
            String h_12 = "".PadRight(16, ' ');                                                         // Filler space
            String h_13 = "".PadRight(20, ' ');
            String h_14 = ((Islem.AliciHesap.IBAN == null) ? "" : Islem.AliciHesap.IBAN).PadLeft(26, ' ');                       // IBAN                 -   USER INPUT - Can be left blank
            String h_15 = ((Islem.AliciHesap.Email == null) ? "" : Islem.AliciHesap.Email).PadRight(80, ' ');                   // email adresi
            String h_16 = Islem.OdemeTuruKod;                                                          // Odeme turu kodu

            return h_01 + SiraNo + h_02 + h_03 + h_04 + h_05 + h_06 + h_07 + h_08 + h_09 + h_10 + h_11 + h_12 + h_13 + h_14 + h_15 + h_16;
        }


        //
        // PAYMENT FORMATS
        //

        private static string FormPaymentHeader(Hesap GonderenHesap)
        {
            /*
             * Header
             */

            String h_01 = "00000";                                                          // Transaction Type     -   '00000'
            String h_02 = GonderenHesap.SubeKodu.PadLeft(3, Convert.ToChar("0"));             // Hesap Sube Kodu      -   PRE-EXISTING USER DATA SUPPLIED BASED ON COMPANY USERNAME
            String h_03 = GonderenHesap.HesapKodu.PadRight(15, Convert.ToChar(" "));          // Hesap No             -   PRE-EXISTING USER DATA SUPPLIED BASED ON COMPANY USERNAME
            String h_04 = GonderenHesap.HesapKodu.PadRight(15, Convert.ToChar(" "));          // Hesap No             -   PRE-EXISTING USER DATA SUPPLIED BASED ON COMPANY USERNAME
            String h_05 = GonderenHesap.HesapAdi.PadRight(25, Convert.ToChar(" "));          // Account Name     USER INPUT TO BE VALIDATED
            // PadRight never shortens, so this Substring is what holds the name to 25 characters.
            if (h_05.Length > 25) h_05 = h_05.Substring(0, 25);
            String h_06 = "".PadRight(10, Convert.ToChar(" "));                              // Filler space
            String h_07 = GonderenHesap._GonderimNo.ToString().PadLeft(5, Convert.ToChar("0"));   // Gonderim No
            String h_08 = DateTime.Now.ToString("ddMMyyyy").PadRight(8, Convert.ToChar(" "));    // Current day's date
            String h_09 = "V02";                                                            // Transaction Format Code
            String h_10 = String.Empty;                                                     // Filler space
            h_10 = h_10.PadRight(111, Convert.ToChar(" "));

            return h_01 + h_02 + h_03 + h_04 + h_05 + h_06 + h_07 + h_08 + h_09 + h_10;
        }

        private static string FormPaymentFooter(String ToplamIslemAdedi, String ToplamKayit, Decimal ToplamTutar)
        {
            /*
             * Footer
             */

            String f_01 = "99999";                                                          // Line code          -   Closure line expects '99999'
            String f_02 = ToplamIslemAdedi.PadLeft(4, Convert.ToChar("0"));                   // Operation Count    -   In payment file transaction count excludes closure entry - Left zero padded
            String f_03 = ToplamKayit.PadLeft(5, Convert.ToChar("0"));                        // Total Entries
            // Uses the same amount format as the body lines, so the total must be formatted the
            // same way.
            String f_04 = ToplamTutar.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(18, '0');         // Total Amount       -   $$.cc representation for total amount of all transactions
            String f_05 = String.Empty;                                                     // Filler field       -   Empty space as padding
            f_05 = f_05.PadRight(214, Convert.ToChar(" "));

            return f_01 + f_02 + f_03 + f_04 + f_05;
        }

        /// <summary>
        /// Reads the bank's result file and returns how many lines matched a stored order. The
        /// first and last lines are skipped as header and footer.
        /// </summary>
        public static int ProcessPaymentFile(string Contents, string Filename)
        {
            LanratraXmlSerializable.Load(ref BriteNor.Data.Islemler);

            String[] Lines = Contents.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            // Fewer than two lines cannot hold the marker and payload, or a header and footer, so
            // nothing is processed.
            if (Lines.Length < 2) return 0;

            if (Lines[0].Trim() == "encrypted")
            {
                // Only the second line is decrypted. The encrypted writer produces a single
                // payload line.
                string strContents = Encryption.Decrypt(Lines[1]);
                Lines = strContents.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            }

            // Result files carry an "akibet_" prefix. Removing it recovers the name stored in
            // DosyaAdi.
            Filename = Filename.Replace("akibet_", "");

            int i = 0;
            for (int l = 1; l < Lines.Length - 1; l++)
            {
                Islem Islem= ParsePaymentBody(Lines[l], Filename);
                if (Islem != null)
                    i++;
            }

            LanratraXmlSerializable.Save(ref BriteNor.Data.Islemler);

            return i;
        }

        /// <summary>
        /// Matches a result line to an order by file name and the five-digit sequence number. It
        /// then reads the reference number at a position that depends on the type.
        /// </summary>
        private static Islem ParsePaymentBody(string Body, string Filename)
        {
            int position = 0;

            //Parsing beginnings
            String h_01 = Body.Substring(position, 1);
            position += 1;
            String h_02 = Body.Substring(position, 5);
            position += 5;

            // Returns early for lines of another file or an unknown sequence number, so those
            // lines are not counted.
            Islem Islem = BriteNor.Data.Islemler.Search(Filename, h_02);

            if (Islem == null)
                return null;

            String h_03 = Body.Substring(position, 8);
            position += 8;
            String h_04 = Body.Substring(position, 18);
            position += 18;
            String h_05 = Body.Substring(position, 50);
            position += 50;

            String h_06;
            String h_07;
            String h_08;

            // In EFT lines the reference starts after 191 characters: 1+5+8+18+50+5+4+19+50+8.
            if (h_01 == "E")
            {
                h_06 = Body.Substring(position, 5);
                position += 5;
                h_07 = Body.Substring(position, 4);
                position += 4;
                h_08 = Body.Substring(position, 19);
                position += 19;
                String h_09 = Body.Substring(position, 50);
                position += 50;
                Islem.Sorgufisno = Body.Substring(position, 8);
                position += 8;
            }
            // transfer
            else if (h_01 == "H")
            {
                // In transfer lines it starts after 108 characters: 1+5+8+18+50+3+15+8.
                String h_09 = Body.Substring(position, 3);
                position += 3;
                h_08 = Body.Substring(position, 15);
                position += 15;
                Islem.Sorgufisno = Body.Substring(position, 8);
                position += 8;
            }
            else
            {
                return null;
            }

            return Islem;
        }
    }
}
