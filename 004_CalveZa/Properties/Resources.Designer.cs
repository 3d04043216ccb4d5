namespace CalveZa.Properties
{
    /// <summary>
    /// The program's images, embedded as CalveZa.Resources.NAME.png (blank placeholders).
    /// </summary>
    internal class Resources
    {
        private static System.Drawing.Bitmap GetBitmap(string Name)
        {
            return new System.Drawing.Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("CalveZa.Resources." + Name + ".png"));
        }

        internal static System.Drawing.Bitmap Excel16
        {
            get { return GetBitmap("Excel16"); }
        }

        internal static System.Drawing.Bitmap _01
        {
            get { return GetBitmap("_01"); }
        }

        internal static System.Drawing.Bitmap _02
        {
            get { return GetBitmap("_02"); }
        }

        internal static System.Drawing.Bitmap _021
        {
            get { return GetBitmap("_021"); }
        }

        internal static System.Drawing.Bitmap _03
        {
            get { return GetBitmap("_03"); }
        }

        internal static System.Drawing.Bitmap _10
        {
            get { return GetBitmap("_10"); }
        }

        internal static System.Drawing.Bitmap _16
        {
            get { return GetBitmap("_16"); }
        }

        internal static System.Drawing.Bitmap _22
        {
            get { return GetBitmap("_22"); }
        }

        internal static System.Drawing.Bitmap _28
        {
            get { return GetBitmap("_28"); }
        }

        internal static System.Drawing.Bitmap _39
        {
            get { return GetBitmap("_39"); }
        }

        internal static System.Drawing.Bitmap _43
        {
            get { return GetBitmap("_43"); }
        }

        internal static System.Drawing.Bitmap _45
        {
            get { return GetBitmap("_45"); }
        }

        internal static System.Drawing.Bitmap _50
        {
            get { return GetBitmap("_50"); }
        }

        internal static System.Drawing.Bitmap logo_pritanex
        {
            get { return GetBitmap("logo_pritanex"); }
        }
    }
}
