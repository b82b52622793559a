/*
 * Raw 12-byte block with no named fields, read through _buffer only.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GalviVia.Data.DataStructures
{
    [StructLayout( LayoutKind.Explicit )]
    public struct StandardMap
    {
        [FieldOffset( 0 )]
        public unsafe fixed byte _buffer[12];
    }
}
