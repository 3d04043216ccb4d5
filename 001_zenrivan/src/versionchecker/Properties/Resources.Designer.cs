namespace zenrivan.versionchecker.Properties
{
    /// <summary>
    /// The checker's images, embedded as zenrivan.versionchecker.Resources.NAME.png (blank
    /// placeholders).
    /// </summary>
    internal class Resources
    {
        private static System.Drawing.Bitmap GetBitmap(string Name)
        {
            return new System.Drawing.Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("zenrivan.versionchecker.Resources." + Name + ".png"));
        }

        internal static System.Drawing.Bitmap _43
        {
            get { return GetBitmap("_43"); }
        }

        internal static System.Drawing.Bitmap _501
        {
            get { return GetBitmap("_501"); }
        }
    }
}
