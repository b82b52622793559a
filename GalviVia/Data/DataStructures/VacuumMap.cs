/*
 * A 256-byte table: _injectorTimeValues fills bytes 0 to 127 and _vacuumValues bytes 128 to 255,
 * so pair i sits at bytes 2i and 128 + 2i.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GalviVia.Data.DataStructures
{
    [StructLayout( LayoutKind.Explicit )]
    public struct VacuumMap
    {
        [FieldOffset( 0 )]
        public unsafe fixed byte _buffer[0x100];
        [FieldOffset( 0 )]
        public unsafe fixed ushort _injectorTimeValues[ 64 ];
        [FieldOffset( 0x80 )] 
        public unsafe fixed ushort _vacuumValues[ 64 ];

    }
}
