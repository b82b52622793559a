/*
 * Views a 400-byte block as four parallel 64-byte arrays at 0x00, 0x40, 0x80 and 0xC0, so entry i
 * sits at bytes i, 0x40+i, 0x80+i and 0xC0+i.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GalviVia.Data.DataStructures
{
    [StructLayout( LayoutKind.Explicit )]
    public struct Errors
    {
        [FieldOffset( 0 )]
        public unsafe fixed byte _buffer[100*4];
        [FieldOffset( 0 )]
        public unsafe fixed byte ErrorNumber [64];
        [FieldOffset( 0x40 )]
        public unsafe fixed byte ErrorTimeH24 [64];
        [FieldOffset( 0x80 )]
        public unsafe fixed byte ErrorTimeH16 [64];
        [FieldOffset( 0xC0 )]
        public unsafe fixed byte ErrorTimeL8 [64];
        /// <summary>
        /// The four single bytes occupy 0x100 to 0x103, so the named fields end at byte 260 while
        /// _buffer runs to byte 400.
        /// </summary>
        [FieldOffset( 0x100 )]
        public byte LiczbaZapisanychBledow;
        [FieldOffset( 0x100 +1)]
        public byte LifeTimeH24;
        [FieldOffset( 0x100 + 2 )]
        public byte LifeTimeH16;
        [FieldOffset( 0x100 + 3)]
        public byte LifeTimeL8;
    }
}
