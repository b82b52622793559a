/*
 * Error bits of a 16-bit word, one per condition in bits 0 to 11, with bits 12 to 15 unused.
 * Several can be set at once, so PSYS_LOW | InjLpg reads 0x0401.
 */
namespace GalviVia.Data.DataStructures
{
    [System.Flags]
    public enum LastErrors : System.UInt16
    {
        PSYS_LOW = ( 1 << 0 ),       //0x0001
        PSYS_HIGH = ( 1 << 1 ),       //0x0002                             
        PSYS_GND = ( 1 << 2 ),       //0x0004                             
        PSYS_NC = ( 1 << 3 ),       //0x0008'
        temp_R_LOW = ( 1 << 4 ),       //0x0010                             
        temp_R_HIGH = ( 1 << 5 ),       //0x0020                             
        temp_LPG_LOW = ( 1 << 6 ),       //0x0040                             
        temp_LPG_HIGH = ( 1 << 7 ),       //0x0080                             
        MrozRed = ( 1 << 8 ),       //0x0100
        MrozLpg = ( 1 << 9 ),       //0x0200
        InjLpg = ( 1 << 10 ),       //0x0400
        InjPetr = ( 1 << 11 )       //0x0800
    }
}
