/*
 * Converts between 26-character TR IBANs and separate bank, branch and account codes for two bank
 * codes from PritanexSettings, each with its own branch and account widths. The IBAN-to-account
 * methods slice fixed positions. The account-to-IBAN methods pad the parts and compute check
 * digits. The AutoComplete methods normalise all four ref values and pick a direction from
 * whichever inputs are usable.
 */
using System;
using System.Text.RegularExpressions;

namespace BriteNor
{
    public class IBAN
    {

        /// <summary> PRITANEX hesap no IBAN dönüştürme
        /// </summary>
        public static void ConvertIBANtoHesapNo(string IBAN, out string BankaKod, out string SubeKod, out string HesapNo)
        {
            // Characters 4 to 8 hold the five-character bank code; dropping its first character
            // leaves four, and those four are what BANK_CODE is compared with.
            BankaKod = IBAN.Substring(4, 5).Substring(1);
            SubeKod = "";
            HesapNo = "";
            
            if (BankaKod == PritanexSettings.BANK_CODE)
            {
                // Character 9 is skipped; the branch is the next five characters and the account
                // the last eleven, both without leading zeros. Other banks get an empty branch and
                // account.
                SubeKod = IBAN.Substring(10, 5).TrimStart('0');
                HesapNo = IBAN.Substring(15, 11).TrimStart('0');
            }
        }

        public static void ConvertHesapNoToIBAN(string BankaKod, string SubeKod, string HesapNo, out string IBAN)
        {

            if (BankaKod != null) BankaKod = BankaKod.Trim().TrimStart('0');
            if (SubeKod != null) SubeKod = SubeKod.Trim().TrimStart('0');
            if (HesapNo != null) HesapNo = HesapNo.Trim().TrimStart('0');

            // Lengths are checked after zeros are stripped, so an over-long part gives an empty
            // IBAN rather than being cut.
            if (BankaKod.Length > 5) { IBAN = ""; return; }
            if (SubeKod.Length > 5) { IBAN = ""; return; }
            if (HesapNo.Length > 11) { IBAN = ""; return; }

            BankaKod = Regex.Replace(BankaKod.ToUpper(), @"[^A-Z0-9]+", "").PadLeft(5, '0');
            SubeKod = Regex.Replace(SubeKod.ToUpper(), @"[^A-Z0-9]+", "").PadLeft(5, '0');
            HesapNo = Regex.Replace(HesapNo.ToUpper(), @"[^A-Z0-9]+", "").PadLeft(11, '0');

            // Bank (5) + reserved "0" + branch (5) + account (11) makes 22 characters, and 26 once
            // "TR" and the check digits are added.
            String NormalIBAN = String.Format("{0}0{1}{2}", BankaKod, SubeKod, HesapNo);
            String k = String.Format("TR00{0}", NormalIBAN);
            k = k.Substring(4) + k.Substring(0, 4);
            k = Regex.Replace(k, @"[A-Z]", DataValidators.CharacterToInteger);
            // IBAN check-digit scheme: "TR00" moves to the end, letters go through
            // DataValidators.CharacterToInteger, and the digits are 98 minus DataValidators.Mod,
            // padded to two, e.g. 98 − 91 = 7 gives "07".
            String l = (98 - DataValidators.Mod(k)).ToString().PadLeft(2, '0');
            IBAN = String.Format("TR{0}{1}", l, NormalIBAN);

        }

        public static void AutoCompleteIBANHesapNo(ref string BankaKod, ref string SubeKod, ref string HesapNo, ref string IBAN)
        {
            if (BankaKod != null) BankaKod = BankaKod.Trim().TrimStart('0');
            if (SubeKod != null) SubeKod = SubeKod.Trim().TrimStart('0');
            if (HesapNo != null) HesapNo = HesapNo.Trim().TrimStart('0');
            if (IBAN != null) IBAN = IBAN.Trim();
            
            // A part counts as missing when it is empty or too long for its field; the bank code
            // is limited to four characters here. An IBAN counts only at exactly 26 characters.
            bool BankaKodBos = String.IsNullOrEmpty(BankaKod) || BankaKod.Length > 4;
            bool SubeKodBos = String.IsNullOrEmpty(SubeKod) || SubeKod.Length > 5;
            bool HesapNoBos = String.IsNullOrEmpty(HesapNo) || HesapNo.Length > 11;
            bool IBANBos = String.IsNullOrEmpty(IBAN) || IBAN.Length != 26;
            
            if (BankaKodBos && !IBANBos) BankaKod = IBAN.Substring(4, 5).Substring(1);

            if (HesapNoBos && IBANBos) return;
            // Zeros stripped above are put back to four characters before matching, e.g. "12"
            // becomes "0012".
            if (BankaKod != null && BankaKod.PadLeft(4, '0') == PritanexSettings.BANK_CODE)
            {
                // A usable IBAN wins and overwrites bank, branch and account. Only without one is
                // an IBAN built, and that needs both branch and account.
                if (!IBANBos) ConvertIBANtoHesapNo(IBAN, out BankaKod, out SubeKod, out HesapNo);
                else if (!SubeKodBos && !HesapNoBos) ConvertHesapNoToIBAN(BankaKod, SubeKod, HesapNo, out IBAN);
            }
        }
        /// <summary> Lanratra hesap no IBAN dönüştürme
        /// </summary>
        public static void LanratraConvertIBANtoHesapNo(string IBAN, out string BankaKod, out string SubeKod, out string HesapNo)
        {
            BankaKod = IBAN.Substring(4, 5).Substring(1);
            SubeKod = "";
            HesapNo = "";

            if (BankaKod == PritanexSettings.LANRATRA_CODE)
            {
                // This layout has a four-character branch and a twelve-character account, and
                // leading zeros are kept.
                SubeKod = IBAN.Substring(10, 4);
                HesapNo = IBAN.Substring(14, 12);
                // The account is shown as its first five digits, three spaces, then the other
                // seven, leading zeros kept, so that it turns back into the same IBAN.
                HesapNo = String.Format("{0}   {1}",HesapNo.Substring(0,5),HesapNo.Substring(5));
            }
        }

        public static void LanratraConvertHesapNoToIBAN(string BankaKod, string SubeKod, string HesapNo, out string IBAN)
        {
            // Only the 15-character form from LanratraConvertIBANtoHesapNo (5 digits, three
            // spaces, 7 digits) is accepted; the regex below removes the spaces, leaving 12.
            if (HesapNo.Length != 15)
            {
                IBAN = "";
            }
            else
            {
                if (SubeKod.Length > 4) SubeKod = SubeKod.Substring(SubeKod.Length - 4);

                BankaKod = Regex.Replace(BankaKod.ToUpper(), @"[^A-Z0-9]+", "").PadLeft(5, '0');
                SubeKod = Regex.Replace(SubeKod.ToUpper(), @"[^A-Z0-9]+", "").PadLeft(4, '0');
                HesapNo = Regex.Replace(HesapNo.ToUpper(), @"[^A-Z0-9]+", "").PadLeft(12, '0');

                String NormalIBAN = String.Format("{0}0{1}{2}", BankaKod, SubeKod, HesapNo);
                String k = String.Format("TR00{0}", NormalIBAN);
                k = k.Substring(4) + k.Substring(0, 4);
                k = Regex.Replace(k, @"[A-Z]", DataValidators.CharacterToInteger);
                String l = (98 - DataValidators.Mod(k)).ToString().PadLeft(2, '0');
                IBAN = String.Format("TR{0}{1}", l, NormalIBAN);
            }
        }

        public static void LanratraAutoCompleteIBANHesapNo(ref string BankaKod, ref string SubeKod, ref string HesapNo, ref string IBAN)
        {
            // No leading zeros are stripped here and the bank and branch have no length limit, but
            // the account must be exactly 15 characters.
            if (BankaKod != null) BankaKod = BankaKod.Trim();
            if (SubeKod != null) SubeKod = SubeKod.Trim();
            if (HesapNo != null) HesapNo = HesapNo.Trim();
            if (IBAN != null) IBAN = IBAN.Trim();

            bool BankaKodBos = String.IsNullOrEmpty(BankaKod);
            bool SubeKodBos = String.IsNullOrEmpty(SubeKod);
            bool HesapNoBos = String.IsNullOrEmpty(HesapNo) || HesapNo.Length != 15;
            bool IBANBos = String.IsNullOrEmpty(IBAN) || IBAN.Length != 26;

            if (BankaKodBos && !IBANBos) BankaKod = IBAN.Substring(4, 5).Substring(1);

            if (HesapNoBos && IBANBos) return;
            if (BankaKod != null && BankaKod.PadLeft(4, '0') == PritanexSettings.LANRATRA_CODE)
            {
                if (!IBANBos) LanratraConvertIBANtoHesapNo(IBAN, out BankaKod, out SubeKod, out HesapNo);
                else if (!SubeKodBos && !HesapNoBos) LanratraConvertHesapNoToIBAN(BankaKod, SubeKod, HesapNo, out IBAN);
            }
        }
    }
}
