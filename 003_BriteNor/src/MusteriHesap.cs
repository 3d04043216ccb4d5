/*
 * Holds the payee accounts stored in XML and finds them by id. Each MusteriHesap keeps its bank,
 * branch and tax office as copied code and name strings. The Banka, Sube and VergiDaire properties
 * resolve those codes against the shared Data collections, loading each from XML while it is still
 * null. Validate both checks an account and rewrites it. It completes the IBAN and account fields,
 * then overwrites the stored codes and names with those of the records it finds, so the copies
 * match the lookup data.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BriteNor
{
    [Serializable]
    [XmlRoot(ElementName = "hesapbilgileri")]
    public class MusteriHesaplar : LanratraXmlSerializable
    {
        [XmlElement(ElementName = "hesap")]
        public List<MusteriHesap> _MusteriHesaplar;

        public MusteriHesaplar()
        {
            _MusteriHesaplar = new List<MusteriHesap>();
        }

        /// <summary>
        /// A linear search returns the first account whose Id equals the key, or null if none does.
        /// There is no null guard, so a null key matches an account whose Id is null.
        /// </summary>
        public MusteriHesap this[string Id]
        {
            get
            {
                foreach (MusteriHesap MusteriHesap in _MusteriHesaplar)
                {
                    if (MusteriHesap.Id == Id)
                    {
                        return MusteriHesap;
                    }
                }

                return null;
            }
        }
    }


    [Serializable]
    public class MusteriHesap
    {
        [XmlIgnore]
        public string Error = null;

        [XmlElement(ElementName = "id")]
        public string Id;
        public string HesapKodu;
        public string HesapAdi;

        public string BankaKodu;
        public string BankaAdi;

        [XmlIgnore]
        public Banka Banka
        {
            get
            {
                if (BriteNor.Data.Bankalar == null) LanratraXmlSerializable.Load(ref BriteNor.Data.Bankalar);
                // The lookup goes through the Bankalar indexer, which pads BankaKodu to four
                // digits, so "62" finds the bank stored as "0062".
                return BriteNor.Data.Bankalar[BankaKodu];
            }
        }

        public string SubeKodu;
        public string SubeAdi;

        [XmlIgnore]
        public Sube Sube
        {
            get
            {
                if (BriteNor.Data.Subeler == null) LanratraXmlSerializable.Load(ref BriteNor.Data.Subeler);
                return BriteNor.Data.Subeler.BankaSube(BankaKodu, SubeKodu);
            }
        }

        public string VergiDaireKodu;
        public string VergiDaireAdi;

        [XmlIgnore]
        public VergiDaire VergiDaire
        {
            get
            {
                if (BriteNor.Data.VergiDaireler == null) LanratraXmlSerializable.Load(ref BriteNor.Data.VergiDaireler);
                return BriteNor.Data.VergiDaireler[VergiDaireKodu];
            }
        }

        public string VergiNo;
        public string TCK;
        public string Email;

        public string IBAN;

        [XmlIgnore]
        public string ParaBirimi
        {
            get
            {
                return HesapTipi == null ? "TRY" : HesapTipi;
            }
        }

        public string HesapTipi;

        [XmlIgnore]
        public string HesapNo
        {
            get
            {
                return HesapKodu == null ? "" : HesapKodu;
            }
        }

        public MusteriHesap()
        {
        }

        public MusteriHesap(string Id,
            string HesapKodu,
            string HesapAdi,
            Banka Banka,
            Sube Sube,
            VergiDaire VergiDaire,
            string VergiNo,
            string Email,
            string IBAN,
            string HesapTipi,
            string TCK
        )
        {
            this.Id = Id;
            this.HesapKodu = HesapKodu;
            this.HesapAdi = HesapAdi;
            // Only codes and names are copied. A null bank, branch or tax office leaves both its
            // fields as empty strings, and a null HesapTipi becomes TRY.
            this.BankaKodu = (Banka == null ? "" : Banka.BankaKod);
            this.BankaAdi = (Banka == null ? "" : Banka.BankaAd);
            this.SubeKodu = (Sube == null ? "" : Sube.SubeKod);
            this.SubeAdi = (Sube == null ? "" : Sube.SubeAd);
            this.VergiDaireKodu = (VergiDaire == null ? "" : VergiDaire.VergiDaireKod);
            this.VergiDaireAdi = (VergiDaire == null ? "" : VergiDaire.VergiDaireAd);
            this.VergiNo = VergiNo;
            this.Email = Email;
            this.IBAN = IBAN;
            this.HesapTipi = HesapTipi == null ? "TRY" : HesapTipi;
            this.TCK = TCK;
        }

        public string Validate()
        {
            // The check compares with an empty string only, so a null Id goes on to the next
            // checks.
            if (Id == "")
                return "Kod zorunludur.";
            else if (string.IsNullOrEmpty(HesapAdi))
                return "Ad zorunludur.";

            // This runs before the bank lookup because the bank, branch, account and IBAN fields
            // are passed by ref, and every check below reads what it leaves in them.
            BriteNor.IBAN.AutoCompleteIBANHesapNo(ref this.BankaKodu, ref this.SubeKodu, ref this.HesapKodu, ref this.IBAN);

            // When a bank is found, its own stored code and name replace what was entered, so "62"
            // is stored back as "0062".
            if (Banka == null)
                return "Banka seçmelisiniz.";
            else
            {
                // 3 haneli banka kodunu düzelttik
                BankaKodu = Banka.BankaKod;
                BankaAdi = Banka.BankaAd;

                if (!string.IsNullOrEmpty(HesapKodu) && Banka.IsPRITANEX)
                {
                    // For a PRITANEX bank, an account number of 12 or more characters is rejected.
                    // Other banks get no length check here.
                    if (HesapKodu.Length > 11)
                        return "Hesap No hatalıdır.";
                }

                //IBAN Check
                if (string.IsNullOrEmpty(IBAN))
                {
                    //IBAN bulunamadı, hesap no ile çalışıyoruz
                    if (string.IsNullOrEmpty(HesapKodu))
                        return "IBAN veya Hesap No girilmelidir.";
                    else if (Sube == null)
                        return "Şube seçmelisiniz.";

                    // Only this account-number path refreshes the branch fields from the lookup;
                    // with an IBAN they are left as entered.
                    SubeKodu = Sube.SubeKod;
                    SubeAdi = Sube.SubeAd;
                }
                else
                {
                    string strResult = DataValidators.ValidIBAN(Banka, Sube, HesapKodu, IBAN);
                    if (strResult != "OK")
                        return strResult;
                }

                //VergiNo
                if (!string.IsNullOrEmpty(VergiNo))
                {
                    // The limits count characters: at most 11 for the tax number and 16 for TCK.
                    // Nothing else about their content is checked here.
                    if (VergiNo.Length > 11)
                        return "Vergi Numarası en fazla 11 haneli olmalıdır.";
                }

                if (!string.IsNullOrEmpty(TCK))
                {
                    if (TCK.Length > 16)
                        return "TC Kimlik en fazla 16 haneli olabilir.";
                }

                // An unknown tax office code is not an error; the fields are refreshed only when a
                // record is found.
                if (VergiDaire != null)
                {
                    VergiDaireKodu = VergiDaire.VergiDaireKod;
                    VergiDaireAdi = VergiDaire.VergiDaireAd;
                }

                // The email is checked only when one is given, and HesapTipi is checked last.
                if (!string.IsNullOrEmpty(Email) && !DataValidators.ValidEmail(Email))
                    return "Email adresi hatalıdır.";
                else if (string.IsNullOrEmpty(HesapTipi))
                    return "Hesap tipi secilmelidir.";
                else
                    return "OK";
            }
        }
    }
}
