// Stand-in for the maker's MiscLib (not available from any registry): written from its callers in BXconfig.
using System;

namespace MiscLib.Conversion
{
    public static class ByteArrayConvert
    {
        /// <summary>
        /// Upper-case two-digit hex separated by single spaces, e.g. "01 03 02 00 85".
        /// </summary>
        public static string ByteArrayToHexString(byte[] Data)
        {
            return BitConverter.ToString(Data).Replace('-', ' ');
        }
    }
}
