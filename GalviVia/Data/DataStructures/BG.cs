/*
 * Packs two bytes; BGRed puts bit 0 of b above g, giving a 9-bit value from 0 to 511.
 */
using System.Runtime.InteropServices;

namespace GalviVia.Data.DataStructures
{
    [StructLayout( LayoutKind.Sequential, Size = 0x2 )]
    public struct BG
    {
        public byte b;
        public byte g;
        public ushort BGRed
        {
            get { return (ushort)( ( ( b & 0x01 ) << 8 ) + g ); }
        }
    }
}
