// Stand-in for the maker's CommunicLib (not available from any registry): written from its callers in BXconfig.
using System.Globalization;

namespace CommunicLib.Miscellaneous
{
    public static class Misc
    {
        /// <summary>
        /// A byte count in readable form: "512 B", "2.0 kB", "1.5 MB".
        /// </summary>
        public static string Bytes2String(int Bytes)
        {
            if (Bytes < 1024)
            {
                return string.Format(CultureInfo.InvariantCulture, "{0} B", Bytes);
            }
            if (Bytes < 1024 * 1024)
            {
                return string.Format(CultureInfo.InvariantCulture, "{0:0.0} kB", Bytes / 1024.0);
            }
            return string.Format(CultureInfo.InvariantCulture, "{0:0.0} MB", Bytes / (1024.0 * 1024.0));
        }
    }
}
