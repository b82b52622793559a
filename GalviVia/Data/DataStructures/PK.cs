/*
 * Six single-bit flags in bits 0 to 5 of a 16-bit word.
 */
namespace GalviVia.Data.DataStructures
{
    [System.Flags]
    public enum PK : System.UInt16
    {
        PkEn12 = ( 1 << 0 ),
        PkEn34 = ( 1 << 1 ),
        PkEn56 = ( 1 << 2 ),
        PkEn78 = ( 1 << 3 ),
        PrzekButla = ( 1 << 4 ),
        PrzekReduk = ( 1 << 5 )
    }
}
