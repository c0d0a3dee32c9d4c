// Stand-in for the maker's MiscLib (not available from any registry): written from its callers in BXconfig.
namespace MiscLib.Conversion
{
    /// <summary>
    /// Byte order for BinaryBuffer. The program only uses Big: most significant byte first.
    /// </summary>
    public class EndianBitConverter
    {
        public static readonly EndianBitConverter Big = new EndianBitConverter();

        private EndianBitConverter()
        {
        }

        internal void Write(byte[] Buffer, int Offset, ulong Value, int Bytes)
        {
            for (int i = Bytes - 1; i >= 0; i--)
            {
                Buffer[Offset + i] = (byte)Value;
                Value >>= 8;
            }
        }

        internal ulong Read(byte[] Buffer, int Offset, int Bytes)
        {
            ulong value = 0;
            for (int i = 0; i < Bytes; i++)
            {
                value = (value << 8) | Buffer[Offset + i];
            }
            return value;
        }
    }
}
