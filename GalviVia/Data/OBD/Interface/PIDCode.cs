/*
 * Lists the readings the interface can request. None is -2 and UnderMinimumValue is -1, so
 * PIDsSupported starts at 0, and AboveMaximmumValue at 32 bounds the range. Because zero is
 * PIDsSupported, the default value is PIDsSupported, not None.
 */
namespace GalviVia.Data.OBD.Interface
{
	public enum PIDCode
	{
		None = -2,
		UnderMinimumValue = -1,
		PIDsSupported,
		MonitorStatus,
		FreezeDTC,
		FuelSystemStatus,
		CalculatedEngineLoadValue,
		EngineCoolantTemperature,
		ShortTermFuelBank1,
		LongTermFuelBank1,
		ShortTermFuelBank2,
		LongTermFuelBank2,
		FuelPressure,
		IntakeManifoldAbsPressure,
		EngineRPM,
		VehicleSpeed,
		TimingAdvance,
		IntakeAirTemperature,
		MAFAirFlowRate,
		ThrottlePosition,
		CommandedSecondaryAirStatus,
		OxygenSensorPresent,
		OxygenSensorBank1Sensor1,
		OxygenSensorBank1Sensor2,
		OxygenSensorBank1Sensor3,
		OxygenSensorBank1Sensor4,
		OxygenSensorBank2Sensor1,
		OxygenSensorBank2Sensor2,
		OxygenSensorBank2Sensor3,
		OxygenSensorBank2Sensor4,
		ClearError,
		ReadError,
		VIN,
		FreezeFrames,
		AboveMaximmumValue
	}
}
