/*
 * Keeps the currency list that is stored in XML, and the single currency offered by ParaList. Each
 * Para stores its active and local flags as "1"/"0" strings for the XML, with bool views that the
 * constructor uses to fill them. init seeds the shared Data.Paralar with five currencies and saves
 * it.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace BriteNor
{
    [Serializable]
    [XmlRoot(ElementName = "Paralar")]
    public class Paralar : LanratraXmlSerializable
    {
        [XmlElement(ElementName = "Para")]
        public List<Para> _Paralar;

        [XmlIgnore]
        private int position = -1;

        public Paralar()
        {
            _Paralar = new List<Para>();
        }

        public Para this[string ParaKod]
        {
            get
            {
                // The code must match exactly, with no padding. A null or unknown code gives null.
                if (ParaKod == null) return null;

                foreach (Para Para in _Paralar)
                {
                    if (Para.ParaKod == ParaKod)
                    {
                        return Para;
                    }
                }

                return null;
            }
        }

        public List<string> ParaList
        {
            get
            {
                List<string> list = new List<string>();

                // The list holds only TRY, whatever _Paralar contains.
                list.Add("TRY");

                return list;
            }
        }


        public static void init()
        {
            // Data.Paralar must already exist. Entries are appended without a duplicate check, so
            // a second call adds the five again. Only TRY is marked local.
            Data.Paralar._Paralar.Add(new Para("TRY", "TURK LİRASI", true, true));
            Data.Paralar._Paralar.Add(new Para("USD", "AMERİKAN DOLARI", true, false));
            Data.Paralar._Paralar.Add(new Para("EUR", "EURO", true, false));
            Data.Paralar._Paralar.Add(new Para("GBP", "STERLİN", true, false));
            Data.Paralar._Paralar.Add(new Para("CHF", "İSVİÇRE FRANGI", true, false));

            LanratraXmlSerializable.Save(ref Data.Paralar);
        }
    }

    [Serializable]
    public class Para
    {
        public string ParaKod;
        public string ParaAd;

        public string Aktif;

        public string Yerel;

        public Para()
        {
        }

        public Para(string ParaKod, string ParaAd, bool _Aktif, bool _Yerel)
        {
            this.ParaKod = ParaKod;
            this.ParaAd = ParaAd;
            this._Aktif = _Aktif;
            this._Yerel = _Yerel;
        }

        [XmlIgnore]
        public bool _Aktif
        {
            get
            {
                // Only "1" reads as true; null or any other value is false, and Yerel works the
                // same way.
                return Aktif == "1";
            }
            set
            {
                Aktif = value ? "1" : "0";
            }
        }

        [XmlIgnore]
        public bool _Yerel
        {
            get
            {
                return Yerel == "1";
            }
            set
            {
                Yerel = value ? "1" : "0";
            }
        }
    }
}
