using System.Runtime.InteropServices;

namespace GalviVia.Data.DataStructures
{
    /// <summary>
    /// Eight enrichment bytes, then the eight differential pressure shifts as words in thousandths
    /// of a bar (the unit of Visualization.DeltaSysDec): 24 bytes.
    /// </summary>
    [StructLayout( LayoutKind.Explicit )]
    public struct DifferentialPressureEnrichmentMap
    {
        [FieldOffset( 0 )]
        public unsafe fixed byte _buffer[24];
        [FieldOffset( 0 )]
        public unsafe fixed byte _enrichmentValues[GlobalConst.DifferentialPressureMapValuesCount];
        [FieldOffset( GlobalConst.DifferentialPressureMapValuesCount )]
        public unsafe fixed ushort _shiftValues[GlobalConst.DifferentialPressureMapValuesCount];
    }
}
