/*
 * Keeps application settings as a list of Ayar key/value entries that serialises to an "Ayarlar"
 * XML element. The static KEY_ names are lookup keys and the VAL_ names their defaults. init
 * appends the defaults to the shared Data.Ayarlar instance and saves it through the inherited
 * Save. Reads go through the indexer or find, both linear scans that return the first match.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BriteNor
{
    [Serializable]
    [XmlRoot(ElementName = "Ayarlar")]
    public class Ayarlar : LanratraXmlSerializable
    {
        [XmlIgnore]
        public static readonly string KEY_FTP_ENABLED = "FTP_ENABLED";
        [XmlIgnore]
        public static readonly string VAL_FTP_ENABLED = "0";

        [XmlIgnore]
        public static readonly string KEY_FTP_HOST = "FTP_HOST";
        [XmlIgnore]
        public static readonly string KEY_FTP_USER = "FTP_USER";
        [XmlIgnore]
        public static readonly string KEY_FTP_PSWD = "FTP_PSWD";

        [XmlIgnore]
        public static readonly string KEY_FTP_TYPE = "FTP_TYPE";
        [XmlIgnore]
        public static readonly string VAL_FTP_TYPE_FTP = "FTP";
        [XmlIgnore]
        public static readonly string VAL_FTP_TYPE_SFTP = "SFTP";

        [XmlIgnore]
        public static readonly string KEY_FTP_PORT = "FTP_PORT";
        /// <summary>
        /// These are the standard ports for the two FTP_TYPE values; init stores the SFTP pair.
        /// </summary>
        [XmlIgnore]
        public static readonly string VAL_FTP_PORT_FTP = "21";
        [XmlIgnore]
        public static readonly string VAL_FTP_PORT_SFTP = "22";

        [XmlIgnore]
        public static readonly string KEY_FILE_ENCODING = "KEY_FILE_ENCODING";
        [XmlIgnore]
        public static readonly string VAL_FILE_ENCODING = "ISO-8859-9";

        [XmlIgnore]
        public static readonly string KEY_URL_TEST = "KEY_URL_TEST";
        [XmlIgnore]
        public static readonly string VAL_URL_TEST = "http://www.pritanex.com.tr";

        [XmlIgnore]
        public static readonly string KEY_URL_UPDATE = "KEY_URL_UPDATE";
        [XmlIgnore]
        public static readonly string VAL_URL_UPDATE = "https://nakityonetimi.pritanex.com.tr/bankingcodes/downloadlinks.csv";

        [XmlIgnore]
        public static readonly string KEY_USER_ADMIN = "KEY_USER_ADMIN";
        [XmlIgnore]
        public static readonly string VAL_USER_ADMIN = "PRITANEX"; 

        [XmlIgnore]
        public static readonly string KEY_USER_PASWD = "KEY_USER_PASWD";
        [XmlIgnore]
        public static readonly string VAL_USER_PASWD = "CHANGE_ME";

        [XmlIgnore]
        public static readonly string KEY_PROXY_ENABLED = "PROXY_ENABLED";
        [XmlIgnore]
        public static readonly string VAL_PROXY_ENABLED = "0";

        [XmlIgnore]
        public static readonly string KEY_PROXY_HOST = "PROXY_HOST";
        [XmlIgnore]
        public static readonly string KEY_PROXY_PORT = "PROXY_PORT";
        [XmlIgnore]
        public static readonly string KEY_PROXY_USER = "PROXY_USER";
        [XmlIgnore]
        public static readonly string KEY_PROXY_PSWD = "PROXY_PSWD";

        [XmlIgnore]
        public static readonly string KEY_PROXY_TYPE = "PROXY_TYPE";


        /// <summary>
        /// XmlElement on the list writes each entry as its own "Ayar" element directly under the
        /// root, with no wrapper element.
        /// </summary>
        [XmlElement(ElementName = "Ayar")]
        public List<Ayar> _Ayarlar;

        public Ayarlar()
        {
            // Starts empty, so entries can be added to a new instance without a null check.
            _Ayarlar = new List<Ayar>();
        }

        /// <summary>
        /// Returns the value of the first entry with this key whose value is non-empty, skipping
        /// empty ones. It returns null for a null key or when no entry matches, so callers only
        /// need to test for null.
        /// </summary>
        [XmlIgnore]
        public string this[string AyarKod]
        {
            get
            {
                if (AyarKod == null) return null;
                foreach (Ayar a in _Ayarlar)
                    if (a.AyarKod == AyarKod
                        && a.AyarValue != null
                        && !a.AyarValue.Equals("")
                        ) return a.AyarValue;
                return null;
            }
        }

        /// <summary>
        /// Unlike the indexer, this returns the first entry with the key even when its value is
        /// null or empty, and it returns the Ayar object itself.
        /// </summary>
        public Ayar find(string AyarKod)
        {
            if (AyarKod == null) return null;
            foreach (Ayar a in _Ayarlar)
                if (a.AyarKod == AyarKod) return a;
            return null;
        }
        
        /// <summary>
        /// Defaults are appended without checking for existing keys, so on a filled list lookups
        /// still return the earliest matching entry. Host, user, password and proxy details get no
        /// default and read as null.
        /// </summary>
        public static void init()
        {
            
            Data.Ayarlar._Ayarlar.Add(new Ayar(KEY_FTP_ENABLED, VAL_FTP_ENABLED));
            Data.Ayarlar._Ayarlar.Add(new Ayar(KEY_FTP_TYPE, VAL_FTP_TYPE_SFTP));
            Data.Ayarlar._Ayarlar.Add(new Ayar(KEY_FTP_PORT, VAL_FTP_PORT_SFTP));

            Data.Ayarlar._Ayarlar.Add(new Ayar(KEY_FILE_ENCODING, VAL_FILE_ENCODING));

            Data.Ayarlar._Ayarlar.Add(new Ayar(KEY_URL_TEST, VAL_URL_TEST));
            Data.Ayarlar._Ayarlar.Add(new Ayar(KEY_URL_UPDATE, VAL_URL_UPDATE));

            Data.Ayarlar._Ayarlar.Add(new Ayar(KEY_USER_ADMIN, VAL_USER_ADMIN));
            Data.Ayarlar._Ayarlar.Add(new Ayar(KEY_USER_PASWD, VAL_USER_PASWD));

            Data.Ayarlar._Ayarlar.Add(new Ayar(KEY_PROXY_ENABLED, VAL_PROXY_ENABLED));
            
            Save(ref Data.Ayarlar);
        }
    }
    
    /// <summary>
    /// A plain key/value pair. The empty constructor lets XmlSerializer create it, and both public
    /// fields serialise as child elements.
    /// </summary>
    [Serializable]
    public class Ayar
    {
        public string AyarKod;
        public string AyarValue;

        public Ayar()
        {
        }

        public Ayar(string AyarKod, string AyarValue)
        {
            this.AyarKod = AyarKod;
            this.AyarValue = AyarValue;
        }
    }

}
