/*
 * Loads and saves the program's data lists as XML files in a Veriler folder beside the executable,
 * and refreshes the bank and branch lists from text files on a server. Load and Save find the file
 * in a fixed map keyed by the object's runtime type, so an unmapped type throws
 * KeyNotFoundException. Users, customer accounts, transactions and settings pass through
 * Encryption and are written as UTF-8; the other types are written as plain UTF-16 XML.
 * UpdatePRITANEX first reads an index into the static bank_url and branch_url, then merges each
 * downloaded list into Data.Bankalar or Data.Subeler and saves it with Save.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace BriteNor
{
    public class LanratraXmlSerializable
    {
        /// <summary>
        /// Keys are exact runtime types, so a subclass of a listed type has no entry.
        /// </summary>
        private static readonly Dictionary<Type, string> XmlFiles = new Dictionary<Type, string>{
						{ typeof(Ayarlar)       ,  Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Veriler\Ayarlar.xml") },
						{ typeof(MusteriHesaplar)   ,  Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Veriler\MusteriHesaplar.xml") },
						{ typeof(Hesaplar)   ,  Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Veriler\Hesaplar.xml") },
						{ typeof(Bankalar)   ,  Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Veriler\Banka.xml") },
						{ typeof(Subeler)    ,  Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Veriler\Sube.xml") },
						{ typeof(Paralar)    ,  Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Veriler\Para.xml") },
						{ typeof(VergiDaireler),  Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Veriler\VergiDaireleri.xml") },
						{ typeof(Islemler)   ,  Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Veriler\Islemler.xml") },
						{ typeof(Kullanicilar)   ,  Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Veriler\Users.xml") }
		    };

        /// <summary>
        /// Replaces Object with the deserialized file content, creating an instance first when
        /// Object is null. Three list types then lose their entry with the reserved key through
        /// CleanEmpty.
        /// </summary>
        public static void Load<T>(ref T Object)
        {
            if (Object == null) Object = Activator.CreateInstance<T>();

            Type ObjectType = Object.GetType();

            // Without a file, only settings go on to read. Ayarlar.init runs, and the read below
            // needs the file to exist by then. For Paralar, init runs and the method then returns
            // like any other type, leaving Object as it was.
            if (!File.Exists(XmlFiles[ObjectType]))
            {
                if (Object is Paralar)
                {
                    Paralar.init();
                }

                if (Object is Ayarlar)
                {
                    Ayarlar.init();
                }
                else
                {
                    return;
                }
            }
            
            XmlSerializer d = new XmlSerializer(ObjectType);

            String xml;

            // Encrypted text is decrypted and given an XML declaration if it lacks one. It then
            // reaches the serializer as UTF-16 bytes, the same encoding the plain files use.
            if (Encrypted(Object))
            {
                xml = File.ReadAllText(XmlFiles[ObjectType], Encoding.UTF8);
                xml = Encryption.Decrypt(xml);

                if (!xml.StartsWith("<?xml")) xml = "<?xml version=\"1.0\"?>" + xml;
            }
            else xml = File.ReadAllText(XmlFiles[ObjectType], Encoding.Unicode);

            Byte[] ArrBytes = Encoding.Unicode.GetBytes(xml);

            using (MemoryStream stream = new MemoryStream(ArrBytes))
            {
                Object = (T)d.Deserialize(stream);
            }

            if (Object is Hesaplar || Object is MusteriHesaplar || Object is Islemler)
                CleanEmpty(ref Object);
        }

        /// <summary>
        /// Overwrites the file mapped to the runtime type of Object; a null Object throws at
        /// GetType. The ref parameter is not reassigned.
        /// </summary>
        public static void Save<T>(ref T Object)
        {
            Type ObjectType = Object.GetType();

            XmlSerializer s = new XmlSerializer(ObjectType);

            XmlWriterSettings settings = new XmlWriterSettings();
            // CheckCharacters makes the writer throw on characters XML cannot hold. Because the
            // text is built in memory and written only after serializing succeeds, such a failure
            // leaves the existing file untouched.
            settings.CheckCharacters = true;
            settings.Encoding = Encoding.Unicode;
            settings.Indent = true;

            using (MemoryStream stream = new MemoryStream())
            {
                using (XmlWriter writer = XmlWriter.Create(stream, settings))
                {
                    s.Serialize(writer, Object);
                }

                String xml = Encoding.Unicode.GetString(stream.ToArray());

                if (Encrypted(Object))
                {
                    xml = Encryption.Encrypt(xml);

                    File.WriteAllText(XmlFiles[ObjectType], xml, Encoding.UTF8);
                }
                else File.WriteAllText(XmlFiles[ObjectType], xml, Encoding.Unicode);
            }
        }

        /// <summary>
        /// Load and Save both use this test, so both sides agree. Adding a type here also changes
        /// how that type's existing file is read.
        /// </summary>
        private static bool Encrypted(Object Object)
        {
            return Object is Kullanicilar || Object is MusteriHesaplar || Object is Islemler || Object is Ayarlar;
        }

        /// <summary>
        /// Removes only the first entry whose key matches the reserved value, because each indexer
        /// returns its first match; later duplicates stay. Other types pass through unchanged.
        /// </summary>
        public static void CleanEmpty<T>(ref T Object)
        {
            if (Object is Hesaplar)
            {
                Hesaplar p = (Object as Hesaplar);

                Hesap e = p["Tümü"];
                if (e != null)
                    p._Hesaplar.Remove(e);
            }
            else if (Object is MusteriHesaplar)
            {
                MusteriHesaplar p = (Object as MusteriHesaplar);

                MusteriHesap e = p["-1"];
                if (e != null)
                    p._MusteriHesaplar.Remove(e);
            }
            else if (Object is Islemler)
            {
                Islemler p = (Object as Islemler);

                Islem e = p["-1"];
                if (e != null)
                    p._Islemler.Remove(e);
            }
        }
    }

    [Serializable]
    [XmlRoot(ElementName = "hesapbilgileri")]
    public class Hesaplar : LanratraXmlSerializable
    {
        [XmlElement(ElementName = "hesap")]
        public List<Hesap> _Hesaplar;

        public Hesaplar()
        {
            _Hesaplar = new List<Hesap>();
        }

        /// <summary>
        /// Linear search by HesapKodu that returns the first match or null.
        /// </summary>
        public Hesap this[string HesapKodu]
        {
            get
            {
                foreach (Hesap h in _Hesaplar)
                    if (h.HesapKodu == HesapKodu)
                        return h;
                return null;
            }
        }

        /// <summary>
        /// Clears the flag on every listed account and then sets it on Hesap, so at most one listed
        /// account is active. Passing an account that is not in the list leaves no listed account
        /// active, and a null argument throws after the clearing.
        /// </summary>
        public void Prioritize(Hesap Hesap)
        {
            foreach (Hesap h in _Hesaplar)
                h._Aktif = false;

            Hesap._Aktif = true;
        }

        /// <summary>
        /// Returns the first account whose Aktif is "1", or null when there is none.
        /// </summary>
        [XmlIgnore]
        public Hesap PriorityHesap
        {
            get
            {
                foreach (Hesap h in _Hesaplar)
                    if (h._Aktif)
                        return h;
                return null;
            }
        }

    }
    [Serializable]
    public class Hesap
    {
        [XmlElement(ElementName = "id")]
        public String Id;
        /// <summary>
        /// These fields have no XmlElement attributes, so they are written under their own names.
        /// </summary>
        public String FirmaAdi;
        public String MusteriKodu;
        public String SubeAdi;
        public String SubeKodu;
        public String HesapAdi;
        public String HesapKodu;
        public String HesapTipi;
        public String GonderimNo;
        public string Aktif;

        public Hesap()
        {

        }

        /// <summary>
        /// GonderimNo and the active flag are set through their properties, so 0 is stored as an
        /// empty string and the flag as "1" or "0".
        /// </summary>
        public Hesap(String Id, String FirmaAdi, String MusteriKodu, String SubeAdi, String SubeKodu, String HesapAdi, String HesapKodu, String HesapTipi, int GonderimNo, Boolean _Aktif)
        {
            this.Id = Id;
            this.FirmaAdi = FirmaAdi;
            this.MusteriKodu = MusteriKodu;
            this.SubeAdi = SubeAdi;
            this.SubeKodu = SubeKodu;
            this.HesapAdi = HesapAdi;
            this.HesapKodu = HesapKodu;
            this.HesapTipi = HesapTipi;
            this._GonderimNo = GonderimNo;
            this._Aktif = _Aktif;
        }

        [XmlIgnore]
        public int _GonderimNo
        {
            // Empty or null text reads as 0; any other text must parse as an int or this throws.
            // Example: "12" gives 12, and setting 0 stores "".
            get { if (string.IsNullOrEmpty(GonderimNo)) return 0; else return int.Parse(GonderimNo); }
            set { if (value == 0) GonderimNo = ""; else GonderimNo = value.ToString(); }
        }

        [XmlIgnore]
        public String ParaBirimi
        {
            get { return HesapTipi; }
        }


        [XmlIgnore]
        public bool _Aktif
        {
            // Only the exact text "1" counts as active; null or any other value reads as false.
            get { return Aktif == "1"; }
            set { Aktif = value ? "1" : "0"; }
        }
        [XmlIgnore]
        public String AktifText
        {
            get { return _Aktif ? "Öncelikli" : ""; }
        }
    }

    public class UpdatePRITANEX
    {
        public static readonly String ACTION_COMPLETED = "OK!";

        /// <summary>
        /// Only UpdateUrls sets these and nothing clears them, so a URL missing from a later index
        /// keeps its earlier value.
        /// </summary>
        public static String bank_url = null;
        public static String branch_url = null;

        /// <summary>
        /// The server's addresses are settings (KEY_URL_TEST, KEY_URL_UPDATE), read from the
        /// stored Ayarlar.
        /// </summary>
        private static String Ayar(String AyarKod)
        {
            // Settings are loaded on first use; later calls reuse the cached Data.Ayarlar.
            if (Data.Ayarlar == null) LanratraXmlSerializable.Load(ref Data.Ayarlar);
            return Data.Ayarlar[AyarKod];
        }

        public static bool InternetConnectionAvailable
        {
            // Returns true only after reading one character from the test address succeeds; any
            // exception on the way gives false.
            get
            {
                bool internetAvailable = false;
                try {
                    System.Net.WebClient client = new System.Net.WebClient();
                    System.IO.Stream str = client.OpenRead(Ayar(Ayarlar.KEY_URL_TEST));
                    System.IO.StreamReader reader = new System.IO.StreamReader(str);
                    if (reader != null)
                    {
                        reader.Read(); //Have to try and read something in the reader. 
                        internetAvailable = true;
                    }
                    str.Close();
                }
                catch { }
                return internetAvailable;
            }
        }

        public static String InternetConnectionMessage
        {
            // Opens the test address without reading from it. Returns ACTION_COMPLETED, or the
            // exception message if opening fails.
            get
            {
                String msg = ACTION_COMPLETED;
                try
                {
                    System.Net.WebClient client = new System.Net.WebClient();
                    System.IO.Stream str = client.OpenRead(Ayar(Ayarlar.KEY_URL_TEST));
                    System.IO.StreamReader reader = new System.IO.StreamReader(str);
                    str.Close();
                }
                catch (Exception ex)
                {
                    msg = ex.Message;
                    return msg;
                }

                return msg;
            }
        }


        /// <summary>
        /// UpdateUrls must succeed first; otherwise its error is returned and nothing is
        /// downloaded. A bank failure replaces the result with a prefixed message, while a branch
        /// failure is appended. If only branches fail, the result is "OK!" followed by the branch
        /// message, which still differs from ACTION_COMPLETED.
        /// </summary>
        public static String Update()
        {
            String msg = ACTION_COMPLETED;
            String res = ACTION_COMPLETED;

            msg = UpdateUrls();
            if (msg.Equals(ACTION_COMPLETED))
            {
                if (bank_url != null)
                {
                    res = UpdateBanks();
                    if (!res.Equals(ACTION_COMPLETED))
                    {
                        msg = "Banka Yukleme: " + res;
                    }
                }
                if (branch_url != null)
                {
                    res = UpdateBranches();
                    if (!res.Equals(ACTION_COMPLETED))
                    {
                        msg = msg + "\r\nSube Yukleme: " + res;
                    }
                }
            }
            return msg;
        }

        /// <summary>
        /// Reads the index line by line. A line starting "BANKA;" sets bank_url and one starting
        /// "SUBE;" sets branch_url, each to its trimmed second field. Later lines win and other
        /// lines are ignored.
        /// </summary>
        public static String UpdateUrls()
        {
            String msg = ACTION_COMPLETED;
            try
            {

                System.Net.WebClient client = new System.Net.WebClient();
                System.IO.Stream str = client.OpenRead(Ayar(Ayarlar.KEY_URL_UPDATE));
                System.IO.StreamReader reader = new System.IO.StreamReader(str);

                if (reader != null)
                {
                    String line = null;
                    while (!reader.EndOfStream)
                    {
                        line = reader.ReadLine();

                        if (line != null && line.Split(';').Length > 0)
                        {
                            if (line.StartsWith("BANKA;"))
                            {
                                bank_url = line.Split(';')[1].Trim();
                            }

                            else if (line.StartsWith("SUBE;"))
                            {
                                branch_url = line.Split(';')[1].Trim();
                            }
                        }
                        
                    }
                }
                str.Close();
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                return msg;
            }

            return msg;
        }


        /// <summary>
        /// Reloads Data.Bankalar from its file first, so the merge starts from the saved list.
        /// </summary>
        public static String UpdateBanks()
        {

            String msg = ACTION_COMPLETED;

            LanratraXmlSerializable.Load(ref Data.Bankalar);

            try
            {
                System.Net.WebClient client = new System.Net.WebClient();
                System.IO.Stream str = client.OpenRead(bank_url);
                System.IO.StreamReader reader = new System.IO.StreamReader(str, System.Text.Encoding.GetEncoding(PritanexSettings.PRITANEX_ENCODING));

                if (reader != null)
                {
                    String line = null;
                    String BankaKodu = null;
                    String BankaAd = null;
                    Banka banka = null;

                    bool b = Data.Bankalar.DisableAll;

                    while (!reader.EndOfStream)
                    {
                        line = reader.ReadLine();

                        // Each line needs at least a code and a name; the header row starting
                        // BANKKOD; is skipped.
                        if (line != null && line.Split(';').Length > 1 && !(line.StartsWith("BANKKOD;"))) //First line is header, should be ignored
                        {
                            BankaKodu = line.Split(';')[0].Trim();
                            BankaAd = line.Split(';')[1].Trim();
                            // Codes are padded to four digits before the lookup, so "62" matches a
                            // stored "0062".
                            BankaKodu = BankaKodu.PadLeft(4, '0');

                            banka = Data.Bankalar[BankaKodu];

                            // Known banks are reactivated and renamed, and unknown codes are added
                            // as active, so this loop removes no bank.
                            if (banka != null)
                            {
                                banka._Aktif = true;
                                banka.BankaAd = BankaAd;
                            }

                            else
                            {
                                Data.Bankalar._Bankalar.Add(new Banka(BankaKodu, BankaAd, true));
                            }

                        }
                    }

                    LanratraXmlSerializable.Save(ref Data.Bankalar);
                }
                str.Close();
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                // Save runs only after the whole list is read, so reloading from the file here
                // discards the in-memory changes made before the failure.
                LanratraXmlSerializable.Load(ref Data.Bankalar);
                return msg;
            }


            
            return msg;
        }

        /// <summary>
        /// Performs the same merge as UpdateBanks for branches. Each line needs a bank code, a
        /// branch code and a name; the codes are padded to four and five digits, and the pair is
        /// looked up with BankaSube.
        /// </summary>
        public static String UpdateBranches()
        {

            String msg = ACTION_COMPLETED;

            LanratraXmlSerializable.Load(ref Data.Subeler);

            try
            {
                System.Net.WebClient client = new System.Net.WebClient();
                System.IO.Stream str = client.OpenRead(branch_url);
                System.IO.StreamReader reader = new System.IO.StreamReader(str, System.Text.Encoding.GetEncoding(PritanexSettings.PRITANEX_ENCODING));

                if (reader != null)
                {
                    String line = null;
                    String BankaKodu = null;
                    String SubeKodu = null;
                    String SubeAd = null;
                    Sube sube = null;

                    bool b = Data.Subeler.DisableAll;

                    while (!reader.EndOfStream)
                    {
                        line = reader.ReadLine();

                        if (line != null && line.Split(';').Length > 2 && !(line.StartsWith("BANKKOD;"))) //First line is header, should be ignored
                        {
                            BankaKodu = line.Split(';')[0].Trim();
                            SubeKodu = line.Split(';')[1].Trim();
                            SubeAd = line.Split(';')[2].Trim();

                            BankaKodu = BankaKodu.PadLeft(4, '0');
                            SubeKodu = SubeKodu.PadLeft(5, '0');

                            sube = Data.Subeler.BankaSube(BankaKodu, SubeKodu);

                            if (sube != null)
                            {
                                sube._Aktif = true;
                                sube.SubeAd = SubeAd;
                            }
                            else
                            {
                                Data.Subeler._Subeler.Add(new Sube(BankaKodu, SubeKodu, SubeAd, true));
                            }
                        }
                        
                    }

                    LanratraXmlSerializable.Save(ref Data.Subeler);

                }
                str.Close();
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                // Discards partial in-memory changes the same way UpdateBanks does.
                LanratraXmlSerializable.Load(ref Data.Subeler);
                return msg;
            }

            return msg;
        }
    }
}
