/*
 * Holds a firmware version, formats it and decides from packed thresholds whether it needs
 * replacing.
 */
namespace BXconfig
{
    public struct VersionFW
    {
        //VersionRead--------------------
        public int Major { get; set; }
        public int Minor { get; set; }
        public int Build { get; set; }

        /// <summary>
        /// Major fills the top byte, Minor starts at bit 16 and Build is added unshifted, so 1.2.16
        /// gives 0x01020010.
        /// </summary>
        public int RAW { get { return (Major * 256 * 256 * 256) + (Minor * 256 * 256) + Build; } }

        public override string ToString()
        {
            // Pads minor to two digits and build to four, so 3.0.6 prints as 3.00.0006.
            return string.Format("{0}.{1}.{2}", Major, Minor.ToString("00"), Build.ToString("0000"));
        }

        /// <summary>
        /// Only major versions 1 and 3 can return false: 1.x needs at least 1.2.16 and 3.x at least
        /// 3.0.6, and any other major returns true.
        /// </summary>
        internal bool NeedReplace()
        {
            bool res = true;
            switch (Major)
            {
                case 1:
                    if (RAW >= 0x01020010) res = false;
                    break;
                case 3:
                    if (RAW >= 0x03000006) res = false;
                    break;
                default:
                    break;
            }
            return res;
        }
    }
}
