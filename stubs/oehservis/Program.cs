// Stand-in for the bank's web service (oehService.asmx), which can't be had here: a small SOAP 1.1
// server on an HttpListener that answers the methods _oehdotnet.exe calls from the data files in
// veri/ (banks, branches, tax offices: code;...;status;date of change, status I, U or D; accounts:
// customer number;account;branch;name;send number). The incremental calls return the rows changed
// on or after the date given (dd/MM/yyyy), the whole-list calls every row that is not deleted,
// and an unknown customer gets an error text. Genel, the sign-in, is a plain stand-in that refuses.
//   mono oehservis.exe [http://127.0.0.1:8093/] [veri folder]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace oehservis
{
    class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Tem = "http://tempuri.org/";
        static string Veri;

        static void Main(string[] args)
        {
            string Adres = args.Length > 0 ? args[0] : "http://127.0.0.1:8093/";
            Veri = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "veri");
            HttpListener Dinleyici = new HttpListener();
            Dinleyici.Prefixes.Add(Adres);
            Dinleyici.Start();
            Console.WriteLine("oehservis: " + Adres);
            while (true)
            {
                HttpListenerContext Istek = Dinleyici.GetContext();
                string Yanit;
                try
                {
                    XElement Govde = XDocument.Load(Istek.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                    Dictionary<string, string> P = Govde.Elements().ToDictionary(e => e.Name.LocalName, e => e.Value);
                    Yanit = Zarf(Govde.Name.LocalName, Cevap(Govde.Name.LocalName, P));
                    Istek.Response.StatusCode = 200;
                }
                catch (Exception ex)
                {
                    Yanit = new XDocument(new XElement(Soap + "Envelope", new XElement(Soap + "Body", new XElement(Soap + "Fault",
                        new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message))))).ToString();
                    Istek.Response.StatusCode = 500;
                }
                byte[] Bytes = Encoding.UTF8.GetBytes(Yanit);
                Istek.Response.ContentType = "text/xml; charset=utf-8";
                Istek.Response.OutputStream.Write(Bytes, 0, Bytes.Length);
                Istek.Response.Close();
            }
        }

        static string Zarf(string Metot, object Sonuc)
        {
            return new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XElement(Soap + "Body", new XElement(Tem + (Metot + "Response"), new XElement(Tem + (Metot + "Result"), Sonuc))))).ToString();
        }

        static List<string[]> Oku(string Dosya)
        {
            return File.ReadAllLines(Path.Combine(Veri, Dosya), Encoding.UTF8).Where(s => s.Trim() != "" && !s.StartsWith("#")).Select(s => s.Split(';')).ToList();
        }

        static object Cevap(string Metot, Dictionary<string, string> P)
        {
            if (Metot == "Genel")
                return "<Sifre_Kontrol>0</Sifre_Kontrol>";

            List<string[]> Hesaplar = Oku("hesaplar.txt").Where(h => h[0] == P["MusteriNo"]).ToList();
            if (Hesaplar.Count == 0)
                return new XElement(Tem + "result", "Müşteri bulunamadı: " + P["MusteriNo"]);

            if (Metot == "getHesaplar")
                return Liste("oehL", "oehLdaplar", Hesaplar, new[] { null, "HesapNo", "SubeKodu", "HesapAdi", "GonderimNo" });

            bool Tum = Metot.StartsWith("getTum");
            switch (Metot.Substring(Tum ? 6 : 3))
            {
                case "Bankalar": return Liste("oehB", "oehBankal", Sec("bankalar.txt", Tum, P), new[] { "BankaKodu", "BankaAdi", "Durum" });
                case "Subeler": return Liste("oehS", "oehSubel", Sec("subeler.txt", Tum, P), new[] { "BankaKodu", "SubeKodu", "SubeAdi", "Durum" });
                case "VergiKodlar": return Liste("oehV", "oehVergil", Sec("vergidaireleri.txt", Tum, P), new[] { "VergiDaireKodu", "VergiDaireAdi", "Durum" });
            }
            throw new InvalidOperationException("Bilinmeyen metot: " + Metot);
        }

        /// <summary>
        /// The whole list (all but deleted rows, as inserts) or the rows changed since Tarih.
        /// </summary>
        static List<string[]> Sec(string Dosya, bool Tum, Dictionary<string, string> P)
        {
            List<string[]> Satirlar = Oku(Dosya);
            int Durum = Satirlar[0].Length - 2;
            if (Tum)
                return Satirlar.Where(s => s[Durum] != "D").Select(s => s.Take(Durum).Concat(new[] { "I" }).ToArray()).ToList();
            DateTime Tarih = DateTime.ParseExact(P["Tarih"], "dd'/'MM'/'yyyy", CultureInfo.InvariantCulture);
            return Satirlar.Where(s => DateTime.ParseExact(s[Durum + 1], "dd'/'MM'/'yyyy", CultureInfo.InvariantCulture) >= Tarih).ToList();
        }

        static object[] Liste(string Dizi, string Oge, List<string[]> Satirlar, string[] Alanlar)
        {
            return new object[] { new XElement(Tem + "result", "OK"), new XElement(Tem + Dizi, Satirlar.Select(s =>
                new XElement(Tem + Oge, Alanlar.Select((a, i) => a == null ? null : new XElement(Tem + a, s[i]))))) };
        }
    }
}
