namespace GalviVia.Data.DataStructures
{
    /// <summary>
    /// Working mode bits of the _BG word, in the EEPROM block and in the visualization frame;
    /// bits 6 to 8 (mask 0x1C0).
    /// </summary>
    [System.Flags]
    public enum BGV : System.UInt16
    {
        AUTO = ( 1 << 6 ),      //0x0040
        PETROL = ( 1 << 7 ),    //0x0080
        LPG = ( 1 << 8 )        //0x0100
    }
}
