/*
 * Formats decimals as text with a dot as the decimal separator, whatever the installed UI culture
 * uses; Dec2Str calls init, which builds one shared NumberFormatInfo on first use and reuses it
 * afterwards.
 */
using System.Globalization;


namespace BriteNor
{

    public class DataNumberUtil
    {

        private static NumberFormatInfo ni = null;

        protected static void init()
        {
            if (ni == null)
            {
                CultureInfo ci = CultureInfo.InstalledUICulture;
                // Cloned because the installed culture's own NumberFormat is read-only.
                ni = (NumberFormatInfo)ci.NumberFormat.Clone();

                ni.NumberDecimalSeparator = ".";
            }
        }

        public static string Dec2Str(decimal tutar)
        {
            init();

            try
            {
                return tutar.ToString(ni);
            }
            catch (System.Exception)
            {
                return "0.00";
            }
        }
    }
}
