namespace GalviVia.Data.DataOperations
{
    /// <summary>
    /// Lambda sensor kinds, in the order of the values stored in EEPROM.
    /// </summary>
    public enum LambdaType
    {
        NarrowBand,
        WideBand1,
        WideBand2,
        WideBand3,
        ReversePolarization,
        NegativePolarization
    }
}
