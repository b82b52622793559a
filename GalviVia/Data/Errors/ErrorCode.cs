/*
 * Lists fault conditions with None placed last, so None is 12 and the default zero value is
 * RegulatorPressToLow, not None.
 */
namespace GalviVia.Data.Errors
{
    public enum ErrorCode
    {
        RegulatorPressToLow,
        RegulatorPressToHigh,
        PressureeSensorShortCircuited,
        PressureSensorDisconnOrRegulatorPressToHigh,
        RegulatorTempSensorShortCircuited,
        RegulatorTempSensorDisconn,
        LpgTempSensorShortCircuited,
        LpgTempSensorDisconn,
        GasTempToLow,
        RegulatorTempToLow,
        GasInjectorError,
        PetrolInjectorError,
        None,
    }
}
