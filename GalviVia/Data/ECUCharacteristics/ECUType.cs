/*
 * Names the controller variants, with Undefined as zero and therefore the default value.
 */
namespace GalviVia.Data.ECUCharacteristics
{
    public enum ECUType
    {
        Undefined,
        SequelMiniSec,
        SecEco
    }
}
