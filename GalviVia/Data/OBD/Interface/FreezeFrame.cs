/*
 * Decodes the raw bytes of one OBD freeze frame into readable values. The constructor checks that
 * the input is exactly as long as the packed Data struct, then pins the array and copies it into
 * freezeFrameData; otherwise the struct keeps its all-zero default and CorrectDataReceived stays
 * false. Each property reads one field of that struct and passes it to PIDDataConversions for
 * scaling or text, first splitting two-byte fields with BitConverter.GetBytes. The getters never
 * check CorrectDataReceived, so callers should test it before using any value.
 */
using System;
using System.Runtime.InteropServices;

namespace GalviVia.Data.OBD.Interface
{
    public class FreezeFrame
    {
        /// <summary>
        /// Becomes true only when the input array's length equals the struct size; nothing resets
        /// it.
        /// </summary>
        private bool correctDataReceived;
        /// <summary>
        /// Starts at -1, but the constructor overwrites it with the caller's number even when the
        /// data is rejected.
        /// </summary>
        private int frameNo = -1;
        /// <summary>
        /// Left at its default, with every field zero, when the size check fails.
        /// </summary>
        private Data freezeFrameData;

        /// <summary>
        /// Stores the frame number first, then decodes the data only if its length fits the struct.
        /// </summary>
        public FreezeFrame(int frameNo, byte[] data)
        {
            this.frameNo = frameNo;
            // With Pack = 1 there is no padding, so the size is the sum of the fields: 8 + 2 + 2 +
            // 8 + 2 + 3 + 2 + 3 + 16 + 1 = 47 bytes.
            int structSize = Marshal.SizeOf(typeof(Data));

            // A null array or one of any other length leaves the object with a frame number but no
            // decoded data.
            if (data == null || data.Length != structSize)
                return;

            correctDataReceived = true;

            // Pinning stops the garbage collector from moving the array while PtrToStructure reads
            // it from the raw address; the handle is freed once the copy is done.
            GCHandle gcHandle = GCHandle.Alloc(data, GCHandleType.Pinned);
            freezeFrameData = (Data)Marshal.PtrToStructure(gcHandle.AddrOfPinnedObject(), typeof(Data));
            gcHandle.Free();
        }

        public int FrameNo
        {
            get { return frameNo; }
            set { frameNo = value; }
        }

        /// <summary>
        /// Indicates whether freeze frame data of the expected size was received
        /// </summary>
        public bool CorrectDataReceived
        {
            get { return correctDataReceived; }
        }

        public int PIDsSuportedFlag
        {
            get
            {
                // Returned as the raw 32-bit field, without any conversion.
                return freezeFrameData.PIDsSupported;
            }
        }

        public String FreezeDTC
        {
            get
            {
                byte[] asByteArray;
                // The marshaller and GetBytes both use the machine's byte order, so the two bytes
                // come back in the same order they had in the input block. Only the first entry of
                // the ErrorCodes result is returned.
                asByteArray = BitConverter.GetBytes(freezeFrameData.FreezeDTC);

                return PIDDataConversions.ErrorCodes(asByteArray)[0];
            }
        }

        public String GetFuelSystemStatus(bool firstFuelSystem)
        {
            byte[] asByteArray;
            // Index 0 is the first input byte of this field and goes to the first fuel system;
            // index 1 is the second byte and goes to the second system.
            asByteArray = BitConverter.GetBytes(freezeFrameData.FuelSystemStatus);

            if (firstFuelSystem)
            {
                return PIDDataConversions.FuelSystemStatus(asByteArray[0]);
            }
            else
            {
                return PIDDataConversions.FuelSystemStatus(asByteArray[1]);
            }
        }

        public float CalculatedEngineLoadValue
        {
            get
            {
                // Each single-byte field is passed straight to its conversion. The scaling lives
                // in PIDDataConversions, not here.
                return PIDDataConversions.CalculatedEngineLoadValue(freezeFrameData.CalculatedEngineLoadValue);
            }
        }

        public int EngineCoolantTemperature
        {
            get
            {
                // The same Temperature conversion also decodes IntakeAirTemperature.
                return PIDDataConversions.Temperature(freezeFrameData.EngineCoolantTemperature);
            }
        }

        public float ShortTermFuelBank1
        {
            get
            {
                // Correction decodes all four fuel trims and also the percentage byte of every
                // oxygen sensor.
                return PIDDataConversions.Correction(freezeFrameData.ShortTermFuelBank1);
            }
        }

        public float LongTermFuelBank1
        {
            get
            {
                return PIDDataConversions.Correction(freezeFrameData.LongTermFuelBank1);
            }
        }

        public float ShortTermFuelBank2
        {
            get
            {
                return PIDDataConversions.Correction(freezeFrameData.ShortTermFuelBank2);
            }
        }

        public float LongTermFuelBank2
        {
            get
            {
                return PIDDataConversions.Correction(freezeFrameData.LongTermFuelBank2);
            }
        }

        public int FuelPressure
        {
            get
            {
                return PIDDataConversions.FuelPressure(freezeFrameData.FuelPressure);
            }
        }

        public int IntakeManifoldAbsPressure
        {
            get
            {
                return PIDDataConversions.IntakeManifoldAbsPressure(freezeFrameData.IntakeManifoldAbsPressure);
            }
        }

        public int EngineRPM
        {
            get
            {
                byte[] asByteArray;
                // The two RPM bytes reach RPM in their input order, for the same reason as in
                // FreezeDTC, and RPM combines them.
                asByteArray = BitConverter.GetBytes(freezeFrameData.EngineRPM);

                return PIDDataConversions.RPM(asByteArray);
            }
        }

        public int VehicleSpeed
        {
            get
            {
                return PIDDataConversions.Speed(freezeFrameData.VehicleSpeed);
            }
        }

        public float TimingAdvance
        {
            get
            {
                return PIDDataConversions.TimingAdvance(freezeFrameData.TimingAdvance);
            }
        }

        public int IntakeAirTemperature
        {
            get
            {
                return PIDDataConversions.Temperature(freezeFrameData.IntakeAirTemperature);
            }
        }

        public float MAFAirFlowRate
        {
            get
            {
                byte[] asByteArray;
                // As with EngineRPM, the pair is passed on in input order for MAFAirFlowRate to
                // combine.
                asByteArray = BitConverter.GetBytes(freezeFrameData.MAFAirFlowRate);

                return PIDDataConversions.MAFAirFlowRate(asByteArray);
            }
        }

        public float ThrottlePosition
        {
            get
            {
                return PIDDataConversions.ThrottlePosition(freezeFrameData.ThrottlePosition);
            }
        }

        public string CommandedSecondaryAirStatus
        {
            get
            {
                return PIDDataConversions.CommandedSecondaryAirStatus(freezeFrameData.CommandedSecondaryAirStatus);
            }
        }

        public void GetOxygenSensorValues(bool firstBank, byte sensorNo, out float voltageValue, out float percentValue)
        {
            // Sensor numbers above 4 are clamped to 4, so a request for sensor 9 returns sensor
            // 4's values.
            if (sensorNo > 4)
                sensorNo = 4;

            byte[] asByteArray;

            if (firstBank)
            {
                switch (sensorNo)
                {
                    case 1:
                        // In each sensor word, byte 0 is read as a voltage and byte 1 as a trim
                        // percentage through Correction.
                        asByteArray = BitConverter.GetBytes(freezeFrameData.OxygenSensorBank1Sensor1);
                        voltageValue = PIDDataConversions.Voltage(asByteArray[0]);
                        percentValue = PIDDataConversions.Correction(asByteArray[1]);
                        return;
                    case 2:
                        asByteArray = BitConverter.GetBytes(freezeFrameData.OxygenSensorBank1Sensor2);
                        voltageValue = PIDDataConversions.Voltage(asByteArray[0]);
                        percentValue = PIDDataConversions.Correction(asByteArray[1]);
                        return;
                    case 3:
                        asByteArray = BitConverter.GetBytes(freezeFrameData.OxygenSensorBank1Sensor3);
                        voltageValue = PIDDataConversions.Voltage(asByteArray[0]);
                        percentValue = PIDDataConversions.Correction(asByteArray[1]);
                        return;
                    case 4:
                        asByteArray = BitConverter.GetBytes(freezeFrameData.OxygenSensorBank1Sensor4);
                        voltageValue = PIDDataConversions.Voltage(asByteArray[0]);
                        percentValue = PIDDataConversions.Correction(asByteArray[1]);
                        return;
                }
            }
            else
            {
                // The second bank uses the same layout and conversions as the first.
                switch (sensorNo)
                {
                    case 1:
                        asByteArray = BitConverter.GetBytes(freezeFrameData.OxygenSensorBank2Sensor1);
                        voltageValue = PIDDataConversions.Voltage(asByteArray[0]);
                        percentValue = PIDDataConversions.Correction(asByteArray[1]);
                        return;
                    case 2:
                        asByteArray = BitConverter.GetBytes(freezeFrameData.OxygenSensorBank2Sensor2);
                        voltageValue = PIDDataConversions.Voltage(asByteArray[0]);
                        percentValue = PIDDataConversions.Correction(asByteArray[1]);
                        return;
                    case 3:
                        asByteArray = BitConverter.GetBytes(freezeFrameData.OxygenSensorBank2Sensor3);
                        voltageValue = PIDDataConversions.Voltage(asByteArray[0]);
                        percentValue = PIDDataConversions.Correction(asByteArray[1]);
                        return;
                    case 4:
                        asByteArray = BitConverter.GetBytes(freezeFrameData.OxygenSensorBank2Sensor4);
                        voltageValue = PIDDataConversions.Voltage(asByteArray[0]);
                        percentValue = PIDDataConversions.Correction(asByteArray[1]);
                        return;
                }
            }

            // Reached only when sensorNo is 0, because every case from 1 to 4 returns. Both out
            // values must still be assigned, so they become zero.
            voltageValue = 0;
            percentValue = 0;
        }

        /// <summary>
        /// Pack = 1 with sequential layout makes each field's offset match its byte position in the
        /// input block. Adding, removing, reordering or resizing a field shifts every later offset
        /// and changes the length the constructor accepts.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct Data
        {
            public Int32 PIDsSupported;
            public Int32 MonitorStatus;

            public Int16 FreezeDTC;

            public Int16 FuelSystemStatus;

            public Byte CalculatedEngineLoadValue;
            public Byte EngineCoolantTemperature;
            public Byte ShortTermFuelBank1;
            public Byte LongTermFuelBank1;
            public Byte ShortTermFuelBank2;
            public Byte LongTermFuelBank2;
            public Byte FuelPressure;
            public Byte IntakeManifoldAbsPressure;

            public Int16 EngineRPM;

            public Byte VehicleSpeed;
            public Byte TimingAdvance;
            public Byte IntakeAirTemperature;

            public Int16 MAFAirFlowRate;

            public Byte ThrottlePosition;
            public Byte CommandedSecondaryAirStatus;
            public Byte OxygenSensorPresent;

            /// <summary>
            /// There are eight oxygen-sensor words, two bytes each, four per bank;
            /// GetOxygenSensorValues selects one of them by bank and sensor number.
            /// </summary>
            public Int16 OxygenSensorBank1Sensor1;
            public Int16 OxygenSensorBank1Sensor2;
            public Int16 OxygenSensorBank1Sensor3;
            public Int16 OxygenSensorBank1Sensor4;

            public Int16 OxygenSensorBank2Sensor1;
            public Int16 OxygenSensorBank2Sensor2;
            public Int16 OxygenSensorBank2Sensor3;
            public Int16 OxygenSensorBank2Sensor4;

            /// <summary>
            /// This final byte counts toward the 47-byte length the constructor requires.
            /// </summary>
            public Byte SMIECIOWE_POLE;
        }
    }
}
