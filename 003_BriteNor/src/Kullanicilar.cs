/*
 * Holds the user list that LanratraXmlSerializable stores as an encrypted users file, with a
 * customer number and token saved beside it. Kullanici keeps only the value returned by
 * Encryption.Hash, so CheckPassword compares hashes and the plain password is not kept on the
 * object.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace BriteNor
{
    [Serializable]
    [XmlRoot(ElementName = "users")]
    public class Kullanicilar : LanratraXmlSerializable
    {
        [XmlElement(ElementName = "user")]
        public List<Kullanici> _Kullanicilar;

        [XmlElement(ElementName = "MustNo")]
        public String MusteriNo;

        [XmlElement(ElementName = "Token")]
        public String Token;

        /// <summary>
        /// This field is not serialized, so its value does not survive a Save and Load.
        /// </summary>
        [XmlIgnore]
        public Kullanici Kullanici;

        public Kullanicilar()
        {
            _Kullanicilar = new List<Kullanici>();
        }

        /// <summary>
        /// Linear search by exact, case-sensitive name that returns the first match or null.
        /// </summary>
        public Kullanici this[string Name]
        {
            get
            {
                foreach (Kullanici k in _Kullanicilar)
                    if (k.Name == Name)
                        return k;
                return null;
            }
        }
    }
    [Serializable]
    public class Kullanici
    {
        [XmlElement(ElementName = "name")]
        public String Name;

        [XmlElement(ElementName = "type")]
        public String Type;

        [XmlElement(ElementName = "pass")]
        public String EncryptedPassword;

        [XmlElement(ElementName = "status")]
        public String Status;

        public Kullanici()
        {

        }

        public Kullanici(String Name, String Type, String Password)
        {
            this.Name = Name;
            this.Type = Type;
            SetPassword(Password);
        }

        [XmlIgnore]
        public String StatusText
        {
            // Any non-empty Status reads as blocked. The setter ignores strings other than the two
            // labels shown.
            get { return String.IsNullOrEmpty(Status) ? "Açık" : "Blokeli"; }
            set
            {
                switch (value)
                {
                    case "Açık": Status = null; break;
                    case "Blokeli": Status = "Blokeli"; break;
                }
            }
        }

        [XmlIgnore]
        public String DisplayText
        {
            get { return String.Format("{0} ({1})", this.Name, this.Type); }
        }

        public Boolean CheckPassword(String Password)
        {
            return Encryption.Hash(Password) == EncryptedPassword;
        }
        public void SetPassword(String Password)
        {
            EncryptedPassword = Encryption.Hash(Password);
        }

        /// <summary>
        /// Returns "OK" or a message. An empty Name is caught first and a null Name makes
        /// Regex.IsMatch throw. Otherwise the name needs 5 to 25 letters, digits or underscores, so
        /// "ab_12" passes.
        /// </summary>
        public string Validate()
        {
            if (Name == "") return "Kullanıcı adı zorunludur.";
            else if (!Regex.IsMatch(Name, @"^\w{5,25}$")) return "Kullanıcı adı en az 5 ve en fazla 25 harf ve rakamdan oluşuyor olmalıdır.";
            else return "OK";
        }
    }
}
