/*
 * Holds one oehService client shared by all screens, and hands logging and the connectivity check
 * to BriteNor's Logging and UpdatePRITANEX.
 */
using System;
using BriteNor;

namespace CalveZa
{
    /// <summary>
    /// Program-wide state and helpers shared by the screens.
    /// </summary>
    public static class Global
    {
        public static bool TestMod = false;

        public static oehWebService.oehService oehWebService = new oehWebService.oehService();
        /// <summary>
        /// Static fields initialize in text order, so this is the same instance as oehWebService,
        /// not a second client; changing Url or other settings on one changes both.
        /// </summary>
        public static oehWebService.oehService AuthenticationService = oehWebService;

        public static void ReportLog(string Message)
        {
            Logging.CreateLogEntry(Message, "Info");
        }

        public static void ReportError(Exception Exception)
        {
            Logging.CreateErrorLogEntry(Exception);
        }

        public static bool InternetConnectionAvailable
        {
            get { return UpdatePRITANEX.InternetConnectionAvailable; }
        }
    }
}
