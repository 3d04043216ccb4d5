/*
 * Holds the program's shared data collections, settings, users, transactions and logs in static
 * fields; the payment file code loads and saves Hesaplar and Islemler through them.
 */
namespace BriteNor
{
    public static class Data
    {
        public static Ayarlar Ayarlar;

        public static Bankalar Bankalar;
        public static MusteriHesaplar MusteriHesaplar;
        public static Hesaplar Hesaplar;

        public static Subeler Subeler;
        public static Paralar Paralar;
        public static VergiDaireler VergiDaireler;

        public static Kullanicilar Kullanicilar;

        public static Islemler Islemler;
        public static Logging Logs;
    }
}
