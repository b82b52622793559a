/*
 * Holds one integer per reading, in the same order as the Interface PIDCode entries from
 * PIDsSupported to FreezeFrames. The field at zero-based position n matches the code whose value
 * is n; for example, engineRPM is at position 12 and EngineRPM is 12. No fields exist for None,
 * UnderMinimumValue or AboveMaximmumValue.
 */
namespace GalviVia.Data.OBD
{
	public struct OBDData
	{
		public int pidsSupported;
		public int monitorStatus;
		public int freezeDTC;
		public int fuelSystemStatus;
		public int calculatedEngineLoadValue;
		public int engineCoolantTemperature;
		public int shortTermFuelBank1;
		public int longTermFuelBank1;
		public int shortTermFuelBank2;
		public int longTermFuelBank2;
		public int fuelPressure;
		public int intakeManifoldAbsPressure;
		public int engineRPM;
		public int vehicleSpeed;
		public int timingAdvance;
		public int intakeAirTemperature;
		public int mAFAirFlowRate;
		public int throttlePosition;
		public int commandedSecondaryAirStatus;
		public int oxygenSensorPresent;
		public int oxygenSensorBank1Sensor1;
		public int oxygenSensorBank1Sensor2;
		public int oxygenSensorBank1Sensor3;
		public int oxygenSensorBank1Sensor4;
		public int oxygenSensorBank2Sensor1;
		public int oxygenSensorBank2Sensor2;
		public int oxygenSensorBank2Sensor3;
		public int oxygenSensorBank2Sensor4;
		public int clearError;
		public int readError;
		public int vin;
		public int freesFrames;
	}
}
