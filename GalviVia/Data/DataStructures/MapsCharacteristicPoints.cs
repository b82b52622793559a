/*
 * A 34-byte block of 17 ushorts: _mapXPoints overlays words 0 to 5 and _mapYPoints overlays words
 * 6 to 16 of _buffer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GalviVia.Data.DataStructures
{
    [StructLayout( LayoutKind.Explicit )]
    public struct MapsCharacteristicPoints
    {
        [FieldOffset( 0 )]
        public unsafe fixed ushort _buffer[17];
        [FieldOffset(0)]
        public unsafe fixed ushort _mapXPoints[6];
        [FieldOffset( 6 * 2 )]
        public unsafe fixed ushort _mapYPoints [ 11 ];
    }
}
