/*
 * Holds the bank branch list, serialised as a "Subeler" element with one "Sube" child each, and
 * finds branches by linear scan. Lookups pad the branch code to five characters or the bank code
 * to four, so stored codes must be in that padded form.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BriteNor
{
    [Serializable]
    [XmlRoot(ElementName = "Subeler")]
    public class Subeler : LanratraXmlSerializable
    {
        [XmlElement(ElementName = "Sube")]
        public List<Sube> _Subeler;

        public Subeler()
        {
            _Subeler = new List<Sube>();
        }

        public Sube BankaSube(string BankaKod, string SubeKod)
        {
            // Only the branch is padded here, e.g. "12" becomes "00012"; the bank code must
            // already match its stored form.
            if (BankaKod == null || SubeKod == null) return null;
            SubeKod = SubeKod.PadLeft(5, '0');
            foreach (Sube s in _Subeler)
                if (s.BankaKod == BankaKod && s.SubeKod == SubeKod) return s;
            return null;
        }

        public List<Sube> BankaSubeler(string BankaKod)
        {
            // Throws on a null bank code, and returns an empty list when nothing matches.
            BankaKod = BankaKod.PadLeft(4, '0');
            List<Sube> l = new List<Sube>();
            foreach (Sube s in _Subeler)
                if (s.BankaKod == BankaKod) l.Add(s);
            return l;
        }

        public List<Sube> BankaAktifSubeler(string BankaKod)
        {
            BankaKod = BankaKod.PadLeft(4, '0');
            List<Sube> l = new List<Sube>();
            foreach (Sube s in _Subeler)
                if (s.BankaKod == BankaKod && s._Aktif) l.Add(s);
            return l;
        }

        /// <summary>
        /// Reading this property marks every branch inactive and always returns true.
        /// </summary>
        public bool DisableAll 
        {
            get
            {
                foreach (Sube s in _Subeler) s._Aktif = false;
                return true;
            }
        }
    }

    [Serializable]
    public class Sube
    {
        public string BankaKod;
        public string SubeKod;
        public string SubeAd;

        /// <summary>
        /// Stored as the text "1" or "0" for XML; _Aktif reads any other value, null included, as
        /// false.
        /// </summary>
        public string Aktif;

        [XmlIgnore]
        public bool _Aktif {
            get
            {
                return Aktif == "1";
            }
            set
            {
                Aktif = value ? "1" : "0";
            }
        }

        public Sube()
        {

        }

        public Sube(string BankaKod, string SubeKod, string SubeAd, bool _Aktif)
        {
            this.BankaKod = BankaKod;
            this.SubeKod = SubeKod;
            this.SubeAd = SubeAd;
            this._Aktif = _Aktif;
        }
    }
}
