/*
 * Pairs spreadsheet headers with expected reference headers by longest-common-substring
 * similarity, so imported columns can be pre-mapped. The same file holds Islemler, the
 * XML-serialized transaction collection, with lookups by id and file/sequence number, and counts
 * used by the Excel export.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BriteNor
{
    public class LCS
    {
        /*
         * ReferenceHeaders = {
         *  "IBAN",
         *  "ALICIHESAP",
         *  "ALICITURU",
         *  "ALICIADI",
         *  "TUTAR",
         *  "SONODEMETARIHI",
         *  "VTURU",
         *  "VDKODU",
         *  "ACIKLAMA"
         * }; //The standard Excel format
         * Headers
         * { "ALICI ADI II", "ALICI HESAP NO", "IBAN" }
         * OUT:
         * { 0 -> "ALICI ADI II", 1 -> "ALICI HESAP NO", 3 -> "IBAN" }
         */
        public static Dictionary<int, string> AutoMatchHeaders(List<string> ReferenceHeaders, List<string> Headers)
        {
            // Keys are indices into ReferenceHeaders and values are the matched header texts. The
            // result is empty for no headers, or when the first header is "A", the letter naming
            // GetHeaders uses when there is no header row.
            Dictionary<int, string> result = new Dictionary<int, string>();
            //Handle empty spreadsheet gracefully
            if (Headers.Count == 0 || Headers[0] == "A")
                return result;

            DataTable scoreMap = new DataTable();
            scoreMap.Columns.Add("Header");
            scoreMap.Columns.Add("Score", typeof(float));
            scoreMap.Columns.Add("Match", typeof(int));

            foreach (string n in Headers)
            {
                for (int i = 0; i < ReferenceHeaders.Count; i++)
                {
                    string rh = ReferenceHeaders[i];
                    // Score is the longest common substring divided by the shorter length. "IBAN"
                    // against "ALICI IBAN" gives 4 / 4 = 1.0, while "TUTAR" against "TUTARI" gives
                    // 5 / 5 = 1.0. An empty header gives 0/0 = NaN, which fails the 0.5 test and
                    // is dropped.
                    float lcs_score = (float)GetLCSScore(rh, n) / Math.Min(n.Length, rh.Length);
                    if (lcs_score >= 0.5f)
                        scoreMap.Rows.Add(n, lcs_score, i);
                }
            }

            // Greedy assignment: pairs are taken from highest score down, and each reference index
            // and each header text is used at most once. Reading through DefaultView is what
            // applies this sort order; Rows would stay in insertion order.
            scoreMap.DefaultView.Sort = "Score DESC";

            for (int i = 0; i < scoreMap.Rows.Count; i++)
            {
                string header = (string)scoreMap.DefaultView[i]["Header"];
                int match = (int)scoreMap.DefaultView[i]["Match"];

                if (result.ContainsKey(match) || result.ContainsValue(header))
                    continue;

                result.Add(match, header);
            }

            return result;
        }

        /// <summary>
        /// Tries substring lengths from the shorter string's length down to 1 and returns the first
        /// length found in both strings. Comparison is ordinal and case-sensitive, and the cost is
        /// cubic in the string lengths.
        /// </summary>
        private static int GetLCSScore(string a, string b)
        {
            if (a == null || b == null)
                return 0;
            for (int n = Math.Min(a.Length, b.Length); n >= 1; n--)
            {
                for (int i = 0; i + n <= a.Length; i++)
                {
                    for (int o = 0; o + n <= b.Length; o++)
                    {
                        if (a.Substring(i, n) == b.Substring(o, n)) return n;
                    }
                }
            }
            return 0;
        }
    }


    [Serializable]
    [System.Xml.Serialization.XmlRoot(ElementName = "Eftler")]
    public class Islemler : LanratraXmlSerializable
    {
        public static readonly List<string> OdemeTurleri = new List<string>() { "Konut Kirası", "İşyeri Kirası", "Diğer Kiralar" };

        /// <summary>
        /// Serialized as repeated "Eft" elements under the "Eftler" root.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "Eft")]
        public List<Islem> _Islemler;

        public Islemler()
        {
            _Islemler = new List<Islem>();
        }

        /// <summary>
        /// Linear search returning the first transaction with a matching Id, or null.
        /// </summary>
        public Islem this[string id]
        {
            get
            {
                foreach (Islem islem in _Islemler)
                    if (islem.Id == id)
                        return islem;

                return null;
            }
        }

        public Islem Search(string DosyaAdi, string SiraNo)
        {
            // Sequence numbers are compared in 5-digit zero-padded form, so "42" matches a stored
            // "00042"; DosyaAdi must match exactly.
            SiraNo = SiraNo.PadLeft(5, '0');
            foreach (Islem islem in _Islemler)
                if (islem.DosyaAdi == DosyaAdi && islem.SiraNo == SiraNo)
                    return islem;

            return null;
        }

        public List<string> ProcessedFilenames(DateTime StartDate, DateTime EndDate)
        {
            List<string> result = new List<string>();

            // Only transactions with status text "Onaylanmış" and a date inside the inclusive day
            // range count; times of day are ignored. Each filename appears once, in first-seen
            // order.
            foreach (Islem islem in _Islemler)
                if (islem.DurumText == "Onaylanmış" && islem.Tarih.Date >= StartDate.Date && islem.Tarih.Date <= EndDate.Date && !result.Contains(islem.DosyaAdi))
                    result.Add(islem.DosyaAdi);

            return result;
        }

        public int OnaylanmisCount
        {
            get
            {
                int result = 0;
                foreach (Islem islem in _Islemler)
                    if (islem.DurumText == "Onaylanmış")
                        result++;

                return result;
            }
        }

        /// <summary>
        /// Null and empty IBANs both count. Excel.Export uses this count to decide whether to write
        /// the disclaimer lines.
        /// </summary>
        public static int IBANlessTransactionCount(List<Islem> Islemler)
        {
            int result = 0;
            foreach (Islem islem in Islemler)
                if (string.IsNullOrEmpty(islem.AliciIBAN))
                    result++;

            return result;
        }

    }
}
