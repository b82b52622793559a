/*
 * Selects between fast and slow KWP2000, with None as 2 rather than zero.
 */
namespace GalviVia.Data.OBD.Hard
{
   public enum Protocol
    {
		KWP_2000_FAST,
		KWP_2000_SLOW,
        None
    }
}
