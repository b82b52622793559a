/*
 * One bit per injector in the low byte, IN1 at bit 0 through IN8 at bit 7; IN1 | IN3 is 0x0005.
 */
namespace GalviVia.Data.DataStructures
{
    [System.Flags]
    public enum OffInjectors : System.UInt16
    {
        IN1 = ( 1 << 0 ),
        IN2 = ( 1 << 1 ),
        IN3 = ( 1 << 2 ),
        IN4 = ( 1 << 3 ),
        IN5 = ( 1 << 4 ),
        IN6 = ( 1 << 5 ),
        IN7 = ( 1 << 6 ),
        IN8 = ( 1 << 7 )
    }
}
