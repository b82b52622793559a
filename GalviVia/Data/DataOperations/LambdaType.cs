namespace GalviVia.Data.DataOperations
{
    /// <summary>
    /// Lambda sensor kinds, in the order of the values stored in EEPROM; 0 there means no probe.
    /// </summary>
    public enum LambdaType
    {
        NarrowBand = 1,
        WideBand1,
        WideBand2,
        WideBand3,
        ReversePolarization,
        NegativePolarization
    }
}
