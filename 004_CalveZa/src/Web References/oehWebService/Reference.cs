/*
 * Each operation method makes a blocking document-style SOAP call through
 * SoapHttpClientProtocol.Invoke, sending its parameters in order and casting the first element of
 * the reply to the declared type. The lookups return a wrapper that holds a result string and an
 * array of row objects, which XmlSerializer fills field by field in the service namespace. Every
 * instance takes its endpoint from BriteNor.ProgramCache when it is constructed.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace CalveZa.oehWebService
{
    /// <summary>
    /// SOAP client of the bank's web service (oehService). Its address is the appSettings value
    /// "oehWebService" in _oehdotnet.exe.config.
    /// </summary>
    [WebServiceBinding(Name = "oehServiceSoap", Namespace = oehService.ServiceNamespace)]
    public class oehService : SoapHttpClientProtocol
    {
        /// <summary>
        /// Operations, request and response elements and the row types all use this namespace, and
        /// each SOAPAction is this string with the operation name appended, so it must match the
        /// service's namespace exactly.
        /// </summary>
        public const string ServiceNamespace = "http://tempuri.org/";

        public oehService()
        {
            // Url is read only here, once per instance; Global builds its instance in a static
            // field, so a later change to the setting doesn't reach it unless Url is set again.
            this.Url = BriteNor.ProgramCache.Get("oehWebService");
        }

        [SoapDocumentMethod(ServiceNamespace + "Genel", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace)]
        public string Genel(string Mesaj)
        {
            // Invoke returns the reply's values as an array whose element 0 is the return value; a
            // null reply stays null through the cast.
            return (string)this.Invoke("Genel", new object[] { Mesaj })[0];
        }

        [SoapDocumentMethod(ServiceNamespace + "getHesaplar", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace)]
        public Ldap getHesaplar(string MusteriNo, string Kullanici, string Token)
        {
            // Only this operation sends Token; parameters go out as elements named after the
            // method's parameters, so renaming a parameter changes the request.
            return (Ldap)this.Invoke("getHesaplar", new object[] { MusteriNo, Kullanici, Token })[0];
        }

        [SoapDocumentMethod(ServiceNamespace + "getTumBankalar", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace)]
        public banka getTumBankalar(string MusteriNo, string Kullanici)
        {
            // The Tum variants take no Tarih; the dated variants send Tarih as a plain string,
            // neither formatted nor checked here.
            return (banka)this.Invoke("getTumBankalar", new object[] { MusteriNo, Kullanici })[0];
        }

        [SoapDocumentMethod(ServiceNamespace + "getBankalar", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace)]
        public banka getBankalar(string MusteriNo, string Kullanici, string Tarih)
        {
            return (banka)this.Invoke("getBankalar", new object[] { MusteriNo, Kullanici, Tarih })[0];
        }

        [SoapDocumentMethod(ServiceNamespace + "getTumSubeler", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace)]
        public sube getTumSubeler(string MusteriNo, string Kullanici)
        {
            return (sube)this.Invoke("getTumSubeler", new object[] { MusteriNo, Kullanici })[0];
        }

        [SoapDocumentMethod(ServiceNamespace + "getSubeler", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace)]
        public sube getSubeler(string MusteriNo, string Kullanici, string Tarih)
        {
            return (sube)this.Invoke("getSubeler", new object[] { MusteriNo, Kullanici, Tarih })[0];
        }

        [SoapDocumentMethod(ServiceNamespace + "getTumVergiKodlar", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace)]
        public vergi getTumVergiKodlar(string MusteriNo, string Kullanici)
        {
            return (vergi)this.Invoke("getTumVergiKodlar", new object[] { MusteriNo, Kullanici })[0];
        }

        [SoapDocumentMethod(ServiceNamespace + "getVergiKodlar", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace)]
        public vergi getVergiKodlar(string MusteriNo, string Kullanici, string Tarih)
        {
            return (vergi)this.Invoke("getVergiKodlar", new object[] { MusteriNo, Kullanici, Tarih })[0];
        }
    }

    /// <summary>
    /// Fields map to XML elements by name, so renaming a field breaks deserialization of the
    /// service's replies.
    /// </summary>
    [XmlType(Namespace = oehService.ServiceNamespace)]
    public class Ldap
    {
        public string result;
        /// <summary>
        /// When the reply has no oehL element the array stays null rather than empty, so check for
        /// null before looping.
        /// </summary>
        public oehLdaplar[] oehL;
    }

    [XmlType(Namespace = oehService.ServiceNamespace)]
    public class oehLdaplar
    {
        public string HesapNo;
        public string SubeKodu;
        public string HesapAdi;
        public string GonderimNo;
    }

    [XmlType(Namespace = oehService.ServiceNamespace)]
    public class banka
    {
        public string result;
        public oehBankal[] oehB;
    }

    [XmlType(Namespace = oehService.ServiceNamespace)]
    public class oehBankal
    {
        public string BankaKodu;
        public string BankaAdi;
        /// <summary>
        /// Durum stays the raw string the service sends; nothing here interprets it.
        /// </summary>
        public string Durum;
    }

    [XmlType(Namespace = oehService.ServiceNamespace)]
    public class sube
    {
        public string result;
        public oehSubel[] oehS;
    }

    [XmlType(Namespace = oehService.ServiceNamespace)]
    public class oehSubel
    {
        public string BankaKodu;
        public string SubeKodu;
        public string SubeAdi;
        public string Durum;
    }

    [XmlType(Namespace = oehService.ServiceNamespace)]
    public class vergi
    {
        public string result;
        public oehVergil[] oehV;
    }

    [XmlType(Namespace = oehService.ServiceNamespace)]
    public class oehVergil
    {
        public string VergiDaireKodu;
        public string VergiDaireAdi;
        public string Durum;
    }

    public class NotifyOfPaymentsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal NotifyOfPaymentsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
            base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                // RaiseExceptionIfNecessary throws if the call failed or was cancelled, so Result
                // yields results[0], the string return value, only for a completed call.
                this.RaiseExceptionIfNecessary();
                return (string)this.results[0];
            }
        }
    }
}
