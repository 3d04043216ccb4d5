/*
 * Static read-only settings shared across the program. BANK_CODE feeds the source-account IBAN
 * that Excel's transaction export derives, and PRITANEX_ENCODING is the ISO Latin-5 (Turkish)
 * encoding name.
 */
namespace BriteNor
{
    public class PritanexSettings
    {
        public PritanexSettings()
        {}
    
        public static readonly string PRITANEX_ENCODING = "ISO-8859-9";

        public static readonly string test_url = "http://www.bank.example";
        public static readonly string update_url = @"https://updates.bank.example/bankingcodes/downloadlinks.csv";


        public static readonly string BANK_CODE = "0032";
        public static readonly string LANRATRA_CODE = "0071";

        
    }
}
