/*
 * Numbers a fixed set of OBD readings from 1 to 29, with UnderMinimumValue and AboveMaximumValue
 * marking the ends of the range. Each shared name has a value one higher in the Interface PIDCode;
 * for example, EngineRPM is 11 here and 12 there. Converting between the two enums by integer
 * value therefore lands on a different name.
 */
namespace GalviVia.Data.OBD.Hard
{
    public enum PIDCode
    {
        UnderMinimumValue = 1,
        FuelSystemStatus = 0x02,
        CalculatedEngineLoadValue = 0x03,
        EngineCoolantTemperature = 0x04,
        ShortTermFuelBank1 = 0x05,
        LongTermFuelBank1 = 0x06,
        ShortTermFuelBank2 = 0x07,
        LongTermFuelBank2 = 0x08,
        FuelPressure = 0x09,
        IntakeManifoldAbsPressure = 10,
        EngineRPM = 11,
        VehicleSpeed = 12,
        TimingAdvance = 13,
        IntakeAirTemperature = 14,
        MAFAirFlowRate = 15,
        ThrottlePosition = 16,
        CommandedSecondaryAirStatus = 17,
        OxygenSensorPresent = 18,
        OxygenSensorBank1Sensor1 = 19,
        OxygenSensorBank1Sensor2 = 20,
        OxygenSensorBank1Sensor3 = 21,
        OxygenSensorBank1Sensor4 = 22,
        OxygenSensorBank2Sensor1 = 23,
        OxygenSensorBank2Sensor2 = 24,
        OxygenSensorBank2Sensor3 = 25,
        OxygenSensorBank2Sensor4 = 26,
        ClearError = 27,
        ReadError = 28,
        AboveMaximumValue = 29
    }
}
