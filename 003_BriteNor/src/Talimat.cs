using System.Collections.Generic;

namespace BriteNor
{
    /// <summary>
    /// Entry point for payment files. Every call goes to the PRITANEX format.
    /// </summary>
    public class Talimat
    {
        public static string CreatePaymentFile(Hesap GonderenHesap, List<Islem> TalimatIslemler, out string Filename)
        {
            return TalimatPRITANEX.CreatePaymentFile(GonderenHesap, TalimatIslemler, out Filename);
        }

        public static int ProcessPaymentFile(string Contents, string Filename)
        {
            return TalimatPRITANEX.ProcessPaymentFile(Contents, Filename);
        }
    }
}
