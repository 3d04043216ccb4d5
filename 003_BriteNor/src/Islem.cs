/*
 * Models one EFT or Havale payment entry as it is stored in XML, keeping date, amount and status
 * as strings and exposing typed or display views over them. The sender and the payee are stored
 * only as ids. KaynakHesap and AliciHesap resolve those ids on each read against the shared
 * Data.Hesaplar and Data.MusteriHesaplar collections, loading each from XML the first time it is
 * null. The Gonderen and Alici text properties go through those lookups and return an empty string
 * when the id matches nothing. Validate checks a filled-in entry before it is used.
 */
using System;
using System.Xml.Serialization;
using BriteNor;
using System.Globalization;

namespace BriteNor
{
    [Serializable]
    public class Islem
    {
        [XmlElement(ElementName = "id")]
        public string Id;

        [XmlIgnore]
        public Hesap KaynakHesap {
            get {
                // The shared account list is loaded on first use and every later read reuses it. A
                // KaynakId that matches no account yields null.
                if (BriteNor.Data.Hesaplar == null) LanratraXmlSerializable.Load(ref BriteNor.Data.Hesaplar);
                return BriteNor.Data.Hesaplar[KaynakId];
            }
            set
            {
                KaynakId = value.Id;
            }
        }

        /// <summary>
        /// The XML element name is KanyakId, so stored data must keep that name for this field to
        /// load.
        /// </summary>
        [XmlElement(ElementName = "KanyakId")]
        public string KaynakId;

        [XmlIgnore]
        public string GonderenAdi {
            // Falls back to an empty string when KaynakId matches no account, so grids and files
            // never get a null.
            get { return KaynakHesap == null ? "" : KaynakHesap.HesapAdi; }
        }

        [XmlIgnore]
        public string GonderenSubeAdi
        {
            get { return KaynakHesap == null ? "" : KaynakHesap.SubeAdi; }
        }

        [XmlIgnore]
        public string GonderenHesapNo
        {
            get { return KaynakHesap == null ? "" : KaynakHesap.HesapKodu; }
        }

        [XmlIgnore]
        public MusteriHesap AliciHesap {
            get {
                if (BriteNor.Data.MusteriHesaplar == null) LanratraXmlSerializable.Load(ref BriteNor.Data.MusteriHesaplar);
                return BriteNor.Data.MusteriHesaplar[HedefId];
            }
            set
            {
                // A null payee leaves HedefId unchanged.
                if (value != null) HedefId = value.Id;
            }
        }

        public string HedefId;

        [XmlElement(ElementName = "TarihGun")]
        public string _TarihGun;
        [XmlElement(ElementName = "TarihAy")]
        public string _TarihAy;
        [XmlElement(ElementName = "TarihYil")]
        public string _TarihYil;


        [XmlIgnore]
        public string AliciAdi
        {
            get { return AliciHesap == null ? "" : AliciHesap.HesapAdi; }
        }

        [XmlIgnore]
        public string AliciBankaAdi
        {
            get { return AliciHesap == null ? "" : AliciHesap.BankaAdi; }
        }

        [XmlIgnore]
        public string AliciSubeAdi
        {
            get { return AliciHesap == null ? "" : AliciHesap.SubeAdi; }
        }

        [XmlIgnore]
        public string AliciHesapNo
        {
            get { return AliciHesap == null ? "" : AliciHesap.HesapKodu; }
        }

        [XmlIgnore]
        public string AliciIBAN
        {
            get { return AliciHesap == null ? "" : AliciHesap.IBAN; }
        }

        [XmlIgnore]
        public string AliciVergiDaireAdi
        {
            get { return AliciHesap == null ? "" : AliciHesap.VergiDaireAdi; }
        }

        [XmlIgnore]
        public string AliciVergiNo
        {
            get { return AliciHesap == null ? "" : AliciHesap.VergiNo; }
        }

        [XmlIgnore]
        public string AliciTCKNo
        {
            get { return AliciHesap == null ? "" : AliciHesap.TCK; }
        }

        public DateTime Tarih {
            get
            {
                // The quoted slashes are literal, so the parse does not depend on the culture's
                // date separator. The parts must be a two-digit day and month and a four-digit
                // year, as the setter writes them: day 5 becomes "05".
                return DateTime.ParseExact(string.Format("{0}/{1}/{2}", _TarihGun, _TarihAy, _TarihYil), "dd'/'MM'/'yyyy", null).Date;
            }
            set {
                _TarihGun = value.ToString("dd");
                _TarihAy = value.ToString("MM");
                _TarihYil = value.ToString("yyyy");
            }
        }

        [XmlElement(ElementName = "Miktar")]
        public string _Miktar;

        [XmlIgnore]
        public decimal Miktar
        {
            get {
                // A "." third from the end is read as the decimal point under en-US rules, so
                // "1234.50" gives 1234.50. Anything else, such as "1.234,50", is parsed with the
                // current culture's currency rules.
                if (_Miktar != null && _Miktar.Length > 3 && _Miktar[_Miktar.Length-3] == '.')
                    return decimal.Parse(_Miktar, new System.Globalization.CultureInfo("en-US"));
                else
                    return decimal.Parse(_Miktar, NumberStyles.Currency); 
            }
            set
            {
                // The value is written in the current culture's format, which the getter's second
                // branch reads back.
                _Miktar = value.ToString();
            }
        }

        public string ParaBirimi;
        public string Aciklama;

        [XmlElement(ElementName = "eftHavalemi")]
        public string Type;

        [XmlIgnore]
        public string TypeText
        {
            get
            {
                // Only "E" means EFT; any other value, null included, is shown as Havale.
                return (Type == "E") ? "EFT" : "Havale";
            }
        }

        public string Durum;

        [XmlIgnore]
        public string DurumText
        {
            get
            {
                // Durum "1" means not approved, and it is what the constructor sets. The setter
                // writes "0" only for the approved text and "1" for anything else.
                return (Durum == "1") ? "Onaylanmamış" : "Onaylanmış";
            }
            set
            {
                this.Durum = (value == "Onaylanmış") ? "0" : "1";
            }
        }

        public string OdemeTuru;

        [XmlIgnore]
        public string OdemeTuruKod
        {
            get
            {
                return !String.IsNullOrEmpty(this.OdemeTuru) ? this.OdemeTuru : "99"; // Diğer
            }
        }

        [XmlIgnore]
        public string OdemeTuruText
        {
            get
            {
                // Codes are one-based into Islemler.OdemeTurleri, so "03" reads entry 2. An empty
                // code or "99" gives the other label.
                return (!string.IsNullOrEmpty(OdemeTuru) && OdemeTuru != "99") ? Islemler.OdemeTurleri[int.Parse(OdemeTuru) - 1] : "Diğer";
            }
            set
            {
                // An empty value leaves OdemeTuru unchanged. Through the constructor, that keeps
                // it null, and Validate then reports a missing payment type.
                if (string.IsNullOrEmpty(value)) return;

                int index = Islemler.OdemeTurleri.IndexOf(value);
                // The text's position becomes a two-digit code, so index 2 gives "03". Text that
                // is not in the list gives "99".
                OdemeTuru = (index < 0) ? "99" : (index + 1).ToString().PadLeft(2, '0');
            }
        }

        public string HataKodlari;

        public string Sorgufisno;

        public string DosyaAdi;

        public string SiraNo;

        public Islem()
        {
        }

        public Islem(string Id,
            MusteriHesap AliciHesap,
            DateTime Tarih,
            decimal Miktar,
            string ParaBirimi,
            string OdemeTuruText,
            string Aciklama,
            string Type
        )
        {
            this.Id = Id;
            // These assignments go through the property setters, so the payee, date and amount are
            // stored as their id and string forms.
            this.AliciHesap = AliciHesap;
            this.Tarih = Tarih;
            this.Miktar = Miktar;
            this.ParaBirimi = ParaBirimi;
            this.OdemeTuruText = OdemeTuruText;
            this.Aciklama = Aciklama;
            this.Type = Type;
            this.Durum = "1";
        }

        /// <summary>
        /// Returns "OK" or the first failing message, checked in this order. The minimum amount
        /// depends on whether the payee's bank is the PRITANEX bank.
        /// </summary>
        public string Validate()
        {
            // A zero amount is reported before the bounds are checked. The minimum depends on the
            // payee's bank: 0.05 to a PRITANEX bank fails the 0.10 minimum, and 0.50 to another
            // bank fails the 1.00 minimum. Dates are compared without their time.
            if (AliciHesap == null)
                return "Alıcı seçmelisiniz.";
            else if (this.Miktar == 0)
                return "Tutar girmelisiniz.";
            else if (this.Miktar >= 1000000000000000)
                return "Tutar izin verilen değerden fazla.";
            else if (AliciHesap.Banka.IsPRITANEX && this.Miktar < .1M)
                return "Havale işlemleri için tutar en az 0,10 TL olmalıdır.";
            else if (!AliciHesap.Banka.IsPRITANEX && this.Miktar < 1)
                return "EFT işlemleri için tutar en az 1,00 TL olmalıdır.";
            else if (this.Tarih.Date < DateTime.Today)
                return "Geçmiş tarihli işlem giremezsiniz.";
            else if (this.Tarih.Date.DayOfWeek == DayOfWeek.Saturday || this.Tarih.Date.DayOfWeek == DayOfWeek.Sunday)
                return "Hafta sonu için eft/havale yapamazsınız.";
            else if (String.IsNullOrEmpty(this.OdemeTuru))
                return "Ödeme türü seçmelisiniz.";
            else
                return "OK";
        }
    }
}
