/*
 * Holds the list of tax offices as XML, with lookup by office code. Each office's active flag is
 * stored as "1" or "0" text and exposed as a bool.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BriteNor
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot(ElementName = "Daireler")]
    public class VergiDaireler : LanratraXmlSerializable
    {
        [System.Xml.Serialization.XmlElement(ElementName = "Daire")]
        public List<VergiDaire> _VergiDaireler;

        public VergiDaireler()
        {
            _VergiDaireler = new List<VergiDaire>();
        }

        public VergiDaire this[string VergiDaireKod]
        {
            get
            {
                // A null code gives null. Other codes are zero-padded to six characters first, so
                // "34" looks for "000034", and stored codes must be in that form.
                if(VergiDaireKod == null) return null;

                VergiDaireKod = VergiDaireKod.PadLeft(6, '0');

                foreach (VergiDaire daire in _VergiDaireler)
                    if(daire.VergiDaireKod == VergiDaireKod) 
                        return daire;

                return null;
            }
        }
    }

    [Serializable]
    public class VergiDaire
    {
        public string VergiDaireKod;
        public string VergiDaireAd;

        /// <summary>
        /// This text form is what is serialized. _Aktif reads true only for exactly "1", so null or
        /// any other value counts as inactive.
        /// </summary>
        public string Aktif;

        /// <summary>
        /// XmlSerializer needs this parameterless constructor.
        /// </summary>
        public VergiDaire()
        { }

        public VergiDaire(string VergiDaireKod, string VergiDaireAd, bool _Aktif)
        {
            this.VergiDaireKod = VergiDaireKod;
            this.VergiDaireAd = VergiDaireAd;
            this._Aktif = _Aktif;
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool _Aktif
        {
            get { return Aktif == "1"; }
            set { Aktif = value ? "1" : "0"; }
        }
    }
}
