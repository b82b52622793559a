/*
 * Sixteen-bit flag word: bits 0 to 7 belong to ENPkEm1 to ENPkEm8, bits 8 to 12 are separate
 * flags, and bits 13 to 15 have no member.
 */
namespace GalviVia.Data.DataStructures
{
    [System.Flags]
    public enum EnEmu : System.UInt16
    {
        ENPkEm1 = ( 1 << 0 ),
        ENPkEm2 = ( 1 << 1 ),
        ENPkEm3 = ( 1 << 2 ),
        ENPkEm4 = ( 1 << 3 ),
        ENPkEm5 = ( 1 << 4 ),
        ENPkEm6 = ( 1 << 5 ),
        ENPkEm7 = ( 1 << 6 ),
        ENPkEm8 = ( 1 << 7 ),
        ManualRelGaz = ( 1 << 8 ),
        ManualKlipsPower = ( 1 << 9 ),
        Leds0 = ( 1 << 10 ),
        LedsFull = ( 1 << 11 ),
        ManualBeepPower = ( 1 << 12 ),

    }
}
