/*
 * Holds the bank list, which is read from and written to XML through LanratraXmlSerializable, and
 * answers lookups on it. Each Banka keeps its active flag as a "1"/"0" string for the XML, with a
 * bool view over that string. It can also tell whether its code equals one of the two codes in
 * PritanexSettings. Lookups by code pad the key to four digits, so stored codes must be in that
 * padded form to be found.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace BriteNor
{
    [XmlRoot(ElementName = "Bankalar")]
    [Serializable]
    public class Bankalar : LanratraXmlSerializable
    {
        /// <summary>
        /// Serialized as repeated Banka elements directly under the root. The constructor starts
        /// the list empty, so lookups on a new object find nothing instead of throwing.
        /// </summary>
        [XmlElement(ElementName = "Banka")]
        public List<Banka> _Bankalar;
        public Bankalar()
        {
            _Bankalar = new List<Banka>();
        }

        [XmlIgnore]
        public List<Banka> AktifBankalar
        {
            get
            {
                // A new list is built on every read, so adding to the result does not change
                // _Bankalar.
                List<Banka> AktifBankalar = new List<Banka>();
                foreach (Banka Banka in _Bankalar)
                {
                    if (Banka._Aktif) AktifBankalar.Add(Banka);
                }

                return AktifBankalar;
            }
        }

        [XmlIgnore]
        public Banka this[string BankaKod]
        {
            get
            {
                if (BankaKod == null) return null;
                // Short codes are padded to four digits before comparing: "62" becomes "0062".
                // Codes of four or more characters are compared as given, and the first match
                // wins.
                BankaKod = BankaKod.PadLeft(4, '0');

                foreach (Banka Banka in _Bankalar)
                {
                    if (Banka.BankaKod == BankaKod)
                    {
                        return Banka;
                    }
                }

                return null;
            }
        }

        [XmlIgnore]
        public bool DisableAll {
            get {
                // Reading this property clears the active flag of every bank in memory and always
                // returns true. Nothing is saved here.
                foreach (Banka Banka in _Bankalar)
                {
                    Banka._Aktif = false;
                }
                return true;
            }
        }
    }

    [Serializable]
    public class Banka
    {
        public Banka()
        {
        }
        public Banka(string BankaKod,
            string BankaAd,
            bool _Aktif
        )
        {
            this.BankaKod = BankaKod;
            this.BankaAd = BankaAd;
            this._Aktif = _Aktif;
        }

        public string BankaKod;
        public string BankaAd;

        public string Aktif;

        [XmlIgnore]
        public bool _Aktif
        {
            get
            {
                // Only the exact string "1" counts as active; null, "0" or any other value reads
                // as false.
                return Aktif == "1";
            }
            set
            {
                Aktif = value ? "1" : "0";
            }
        }

        [XmlIgnore]
        public bool IsPRITANEX
        {
            get
            {
                // The comparison is exact, without the four-digit padding that the Bankalar
                // indexer applies.
                if (BankaKod != null && BankaKod.Equals(PritanexSettings.BANK_CODE))
                {
                    return true;
                }

                return false;
            }
        }

        [XmlIgnore]
        public bool IsLanratra
        {
            get
            {
                if (BankaKod != null && BankaKod.Equals(PritanexSettings.LANRATRA_CODE))
                {
                    return true;
                }

                return false;
            }
        }
    }
}
