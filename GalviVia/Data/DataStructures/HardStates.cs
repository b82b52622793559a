/*
 * Sixteen-bit state word: PkEm1 to PkEm8 take bits 0 to 7, and bits 8 to 13 are single flags,
 * ending with OBDCONNECT at 0x2000.
 */
namespace GalviVia.Data.DataStructures
{
    [System.Flags]
    public enum HardStates : System.UInt16
    {
        PkEm1 = ( 1 << 0 ),
        PkEm2 = ( 1 << 1 ),
        PkEm3 = ( 1 << 2 ),
        PkEm4 = ( 1 << 3 ),
        PkEm5 = ( 1 << 4 ),
        PkEm6 = ( 1 << 5 ),
        PkEm7 = ( 1 << 6 ),
        PkEm8 = ( 1 << 7 ),
        Butla = ( 1 << 8 ),
        Reduk = ( 1 << 9 ),
        StacIn = ( 1 << 10 ),
        Sleep = ( 1 << 11 ),
        SwitchState = ( 1 << 12 ),
        OBDCONNECT = (1<<13)
    }
}
