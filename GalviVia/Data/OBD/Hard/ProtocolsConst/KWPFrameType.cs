/*
 * Classifies KWP frames as short or long, with or without a length byte.
 */
namespace GalviVia.Data.OBD.Hard.ProtocolsConst
{
    public enum KWPFrameType
    {
        None,
        ShortWithoutLengthByte,
        ShortWithLengthByte,
        LongWithoutLengthByte,
        LongWithLengthByte
    }
}
