/*
 * Raw six-byte block; _buffer[0] to _buffer[5] are its only contents.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GalviVia.Data.DataStructures
{
    [StructLayout( LayoutKind.Explicit )]
    public struct GasTemperatureEnrichmentValues
    {
        [FieldOffset( 0 )]
        public unsafe fixed byte _buffer[6];
    }
}
