/*
 * Static checks for form input that answer with a message string or a bool. ValidIBAN cleans the
 * text and compares its bank, branch and account parts with the chosen Banka, Sube and account
 * number. It then runs the mod-97 checksum, using CharacterToInteger to turn letters into numbers
 * and Mod to reduce the long digit string. The tax and ID checks choose by length between
 * VergiNoCheckDigit for ten-digit numbers and TCKNDogru for eleven-digit ones. The remaining
 * methods scan a string against the fixed character sets declared at the top.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Net.NetworkInformation;

namespace BriteNor
{
    public class DataValidators
    {
        public static readonly string ValidBankAccountCharacters = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        /// <summary>
        /// Its first character is a space, so any name containing a space fails FirmaAdiDogru.
        /// </summary>
        public static readonly string InvalidCompanyNameCharacters = " ~!@#$%^&*()-+={}[]\\|:;'<>,.?/";

        public static readonly string TurkishCharacters = "İıÖöÜüŞşÇçĞğ";


        /// <summary>
        /// Returns "OK" on success and a Turkish message otherwise, so callers must compare with
        /// "OK". The catch turns any exception into the generic invalid-IBAN message, for example a
        /// null Banka or a non-digit left after the letters are converted.
        /// </summary>
        public static string ValidIBAN(Banka Banka, Sube Sube, string HesapNo, String IBAN)
        {
            try
            {
                if (String.IsNullOrEmpty(IBAN)) return "IBAN zorunludur.";
                // \W removes spaces, dashes and other punctuation but keeps underscores, because
                // they count as word characters, so underscores are stripped separately.
                IBAN = Regex.Replace(IBAN.ToUpper(), @"\W", "").Replace("_", "");

                // A Turkish IBAN has 26 characters, and this length check comes before every
                // Substring below, so none of them can run past the end.
                if (IBAN.Length != 26) return "IBAN hatalıdır.";
                if (!Regex.IsMatch(IBAN, @"^[A-Z]{2}")) return "IBAN hatalıdır.";
                if (!IBAN.StartsWith("TR")) return "IBAN farklı bir ülkeye aittir.";
                // Characters 4 to 8 hold the bank code. BankaKod is padded to five digits, so a
                // code "62" must appear as "00062".
                if (IBAN.Substring(4, 5) != Banka.BankaKod.PadLeft(5, '0')) return "Seçilen banka ile IBAN uyumsuzdur.";

                if (Banka.IsPRITANEX)
                {
                    // In this case the branch is the five characters at 10 to 14 and the account
                    // is the last eleven, with leading zeros ignored on both sides. The character
                    // at index 9 is never compared.
                    if (Sube != null && IBAN.Substring(10, 5).PadLeft(5, '0') != Sube.SubeKod) return "Seçilen şube ile IBAN uyumsuzdur.";
                    if (!String.IsNullOrEmpty(HesapNo) && HesapNo.Replace(" ", "").TrimStart('0') != IBAN.Substring(15, 11).TrimStart('0')) return "Seçilen hesap numarası ile IBAN uyumsuzdur.";
                }
                if (Banka.IsLanratra)
                {
                    // In this case only four branch characters (10 to 13) are used, padded to
                    // five. The account is the last twelve characters, compared exactly with
                    // HesapNo after its spaces are removed.
                    if (Sube != null && IBAN.Substring(10, 4).PadLeft(5, '0') != Sube.SubeKod) return "Seçilen şube ile IBAN uyumsuzdur.";
                    if (!String.IsNullOrEmpty(HesapNo) && HesapNo.Replace(" ", "") != IBAN.Substring(14, 12)) return "Seçilen hesap numarası ile IBAN uyumsuzdur.";
                }

                // This is the standard IBAN rearrangement: the country code and check digits move
                // to the end, and the remainder by 97 must then be 1.
                IBAN = IBAN.Substring(4) + IBAN.Substring(0, 4);

                IBAN = Regex.Replace(IBAN, "[A-Z]", new MatchEvaluator(CharacterToInteger));
                if (Mod(IBAN) != 1) return "IBAN hatalıdır.";
            }
            catch
            {
                return "IBAN hatalıdır.";
            }

            return "OK";
        }

        public static String CharacterToInteger(Match Match)
        {
            // Maps A to 10 through Z to 35, so "TR" becomes "2927".
            return (Match.Value[0] - 'A' + 10).ToString();
        }

        /// <summary>
        /// Computes the remainder by 97 of a decimal digit string of any length, nine digits at a
        /// time, so each chunk fits in Int64. Example: "123456789012" gives 123456789 % 97 = 39,
        /// then "39012" % 97 = 18.
        /// </summary>
        public static Int64 Mod(string IBAN)
        {
            Int64 n, m;

            // Leading zeros are stripped first; a string made only of zeros makes Substring throw.
            int i = 0; while (IBAN.Substring(i, 1) == "0") i++; IBAN = IBAN.Substring(i, IBAN.Length - i);
            while (9 < IBAN.Length)
            {
                n = Convert.ToInt64(IBAN.Substring(0, 9));
                m = n % 97;

                // The remainder has at most two digits, so each pass shortens the string by at
                // least seven characters.
                IBAN = m.ToString() + IBAN.Substring(9, IBAN.Length - 9);
            }

            n = Convert.ToInt64(IBAN.Substring(0, IBAN.Length));
            m = n % 97;

            return m;
        }

        public static Boolean ValidEmail(String Email)
        {
            return Regex.IsMatch(Email, @"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$");
        }


        public static bool ValidVergiTCK(String VergiTCKN)
        {
            // Up to ten characters takes the tax number route, longer values the ID number route.
            if (VergiTCKN.Length <= 10)
            {
                // Input shorter than nine characters, including empty input, throws, because
                // VergiNoCheckDigit reads nine digits.
                return VergiNoCheckDigit(VergiTCKN).ToString() == VergiTCKN.Substring(VergiTCKN.Length - 1);
            }
            else if (VergiTCKN.Length <= 16)
            {
                return TCKNDogru(VergiTCKN);
            }

            return false;
        }

        /// <summary>
        /// ValidVergi has the same rules. Exactly ten characters use the tax-number check digit,
        /// exactly eleven use the ID-number check, and any other length fails.
        /// </summary>
        public static bool ValidTCK(String TCK)
        {
            if (TCK.Length == 10)
            {
                return VergiNoCheckDigit(TCK).ToString() == TCK.Substring(TCK.Length - 1);
            }
            else if (TCK.Length == 11)
            {
                return TCKNDogru(TCK);
            }
            else return false;
        }

        public static bool ValidVergi(string vergiNo)
        {
            if (vergiNo.Length == 10)
            {
                return VergiNoCheckDigit(vergiNo).ToString() == vergiNo.Substring(vergiNo.Length - 1);
            }
            else if (vergiNo.Length == 11)
            {
                return TCKNDogru(vergiNo);
            }
            else return false;
        }

        /// <summary>
        /// Computes the tenth digit of a tax number from its first nine. Digits[0] is unused, so
        /// index i is digit position i.
        /// </summary>
        private static int VergiNoCheckDigit(String VergiNo)
        {
            double[] Digits = new double[10];

            double Number, CheckDigit;

            for (int i = 1; i < 10; i++)
            {
                Digits[i] = Convert.ToDouble(VergiNo.Substring(i - 1, 1));
            }

            for (int i = 1; i < 10; i++)
            {
                // Each digit is shifted by its position and then weighted by 2^(10-i). Example at
                // i=1 with digit 5: (5+9)%10=4, then 4*512=2048.
                Number = (Digits[i] + 10 - i) % 10;
                Digits[i] = Number;
            }

            for (int i = 1; i < 10; i++)
            {
                Digits[i] = Digits[i] * Math.Pow(2, 10 - i);
            }

            for (int i = 1; i < 10; i++)
            {
                if (Digits[i] != 0)
                {
                    // Takes the digit sum of the weighted value mod 9, using 9 in place of 0. The
                    // value is at most 9*512=4608, so four digits suffice. Example: 2048 gives
                    // 2+0+4+8=14, and 14%9=5. Zero values stay zero.
                    Number = ((Math.Floor(Digits[i] / 1000)) + Math.Floor(Digits[i] / 100) % 10 + Math.Floor(((Digits[i] % 100) / 10)) + (Digits[i] % 10)) % 9;
                    Digits[i] = (Number != 0) ? Number : 9;
                }
            }

            Number = 0;

            for (int i = 1; i < 10; i++)
            {
                Number += Digits[i];
            }

            if (Number % 10 == 0)
            {

                return 0;
            }
            else
            {
                // The result is the distance to the next multiple of ten; for example, a sum of 43
                // gives 50-43=7.
                CheckDigit = (Math.Floor(Number / 10) + 1) * 10;
                return Convert.ToInt32(CheckDigit - Number);
            }
        }

        /// <summary>
        /// The last two digits must equal two check digits computed from the nine digits before
        /// them. For example, 12345678950 passes.
        /// </summary>
        private static bool TCKNDogru(String TCKN)
        {
            double LastSubstring = 0;
            double newNumber = 0;
            double tmpOdd, tmpEven, tmpTotal, nDigit1, nDigit2;
            double[] nDigit = new double[9];

            if (TCKN.Length < 11) return false;

            // Non-digit text throws here, and nothing in this method catches it.
            long nNumber = long.Parse(TCKN);

            if (nNumber > 0)
            {
                // Integer division drops the two check digits before the value becomes a double.
                newNumber = nNumber / 100;
                LastSubstring = nNumber / 100;

                for (int i = 8; i >= 0; i--)
                {
                    nDigit[i] = LastSubstring % 10;
                    LastSubstring = Math.Floor(LastSubstring / 10);
                }

                tmpOdd = nDigit[8] + nDigit[6] + nDigit[4] + nDigit[2] + nDigit[0];
                tmpEven = nDigit[7] + nDigit[5] + nDigit[3] + nDigit[1];
                tmpTotal = tmpOdd * 3 + tmpEven;
                // For 123456789: (9+7+5+3+1)*3+(8+6+4+2)=95, so the first check digit is 5.
                nDigit1 = (10 - (tmpTotal % 10)) % 10;

                tmpOdd = nDigit1 + nDigit[7] + nDigit[5] + nDigit[3] + nDigit[1];
                tmpEven = nDigit[8] + nDigit[6] + nDigit[4] + nDigit[2] + nDigit[0];
                tmpTotal = tmpOdd * 3 + tmpEven;
                // Continuing the example: (5+8+6+4+2)*3+(9+7+5+3+1)=100, so the second check digit
                // is 0.
                nDigit2 = (10 - (tmpTotal % 10)) % 10;

                newNumber = newNumber * 100 + (nDigit1 * 10) + nDigit2;
                if (newNumber != nNumber)
                {

                    return false;
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// A null or empty name counts as valid; only characters listed in
        /// InvalidCompanyNameCharacters reject a name.
        /// </summary>
        public static bool FirmaAdiDogru(string firmaAdi)
        {
            if (firmaAdi != null && !firmaAdi.Equals("")){
                String chr;
                for(var i=0;i<firmaAdi.Length;i++){
                    chr = firmaAdi.Substring(i, 1);
                    if (InvalidCompanyNameCharacters.Contains(chr))
                            return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns true as soon as one character is found in TurkishCharacters; null or empty input
        /// gives false.
        /// </summary>
        public static bool TurkceKullanilmis(string value)
        {
            if (value != null && !value.Equals("")) {
                String chr;
                for(var i=0;i<value.Length;i++){
                    chr = value.Substring(i, 1);
                    if (TurkishCharacters.Contains(chr))
                            return true;
                }
            }
            return false;
        }
    }
}
