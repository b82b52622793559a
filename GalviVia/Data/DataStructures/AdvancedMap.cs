using System.Runtime.InteropServices;

namespace GalviVia.Data.DataStructures
{
    /// <summary>
    /// Enrichment cells of the advanced map, 12 injection-time rows by 7 rpm columns, row after
    /// row; each byte holds the value plus 100, as in StandardMap.
    /// </summary>
    [StructLayout( LayoutKind.Explicit )]
    public struct AdvancedMap
    {
        [FieldOffset( 0 )]
        public unsafe fixed byte _buffer[GlobalConst.MapsYSize * GlobalConst.MapsXSize];
    }
}
