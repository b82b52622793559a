namespace GalviVia.Data.DataStructures
{
    /// <summary>
    /// The low eight bits select injectors 1 to 8. Bits 8 and 9 are option flags that apply to the
    /// selected injectors.
    /// </summary>
    [System.Flags]
    public enum SelInjPrzes : System.UInt16
    {
        Off1 = ( 1 << 0 ),
        Off2 = ( 1 << 1 ), //0x02
        Off3 = ( 1 << 2 ), //0x04
        Off4 = ( 1 << 3 ), //0x08
        Off5 = ( 1 << 4 ), //0x10
        Off6 = ( 1 << 5 ), //0x20
        Off7 = ( 1 << 6 ), //0x40
        Off8 = ( 1 << 7 ), //0x80
        CorrOnSelectedInj = ( 1 << 8 ), // Korekta kat wtrysku dla wybranego(ych) off
        ExtraInjFiltering = ( 1 << 9 ),    // Filtracja
        Off9 = CorrOnSelectedInj,
        Off11 = ExtraInjFiltering
    }
}
