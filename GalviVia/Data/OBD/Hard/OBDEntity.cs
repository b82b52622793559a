/*
 * Reads the controller's hard-OBD buffer, unpacks the last KWP2000 frame it holds and files each
 * reply into a dictionary of PID objects keyed by PIDCode. The typed getters then decode those PID
 * bytes into engineering values. Device actions go through delegates handed to the constructor.
 * MarkPid uses them to tell the controller which PID to poll, and GetAllData(true) or
 * VerifyFrameType reads the buffer and runs RepackFrame. The per-session state is shared by these
 * methods: the selected PID, the corrections-mode flag, the last good format byte and the frame
 * type. A getter reports result false until a frame has marked its PID supported and filled it.
 */
using System;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using GalviVia.AppDiagnostics;

namespace GalviVia.Data.OBD.Hard
{
    class OBDEntity : AbstractHardOBDEntity
    {
        public delegate bool IsHardOBDEnabledOrConnectedDelegate();
        /// <summary>
        /// Methods used to communicate with device (abstracts from physical layer)
        /// </summary>
        public IsHardOBDEnabledOrConnectedDelegate IsHardOBDEnabled, IsHardOBDConnected;
        public delegate void DriverOperationDelegate();
        /// <summary>
        /// MarkPid calls ReadOBDCorrections for the two bank 1 trims; for any other PID it calls
        /// ChangePIDNo and then ReadPids.
        /// </summary>
        public DriverOperationDelegate ReadOBDCorrections, ReadPids;
        public delegate void ChangePIDNoDelegate(ushort pidNo);
        public ChangePIDNoDelegate ChangePIDNo;

        /// <summary>
        /// Format byte of the last frame whose checksum matched. CalculateChecksum writes it into
        /// the first byte of a later frame whose checksum fails, then checks that frame once more.
        /// </summary>
        private byte correctFormatByte;
        /// <summary>
        /// Set by RepackFrame; it stays None unless the last frame passed the length, address and
        /// checksum checks.
        /// </summary>
        private ProtocolsConst.KWPFrameType frameType;
        /// <summary>
        /// PID oznaczony przez uzytkownika
        /// </summary>
        private PIDCode actualPidSelected = PIDCode.AboveMaximumValue;
        /// <summary>
        /// Lista PID'ów dostepnych dla mojego sterownika
        /// </summary>
        private Dictionary<PIDCode, PID> pids = new Dictionary<PIDCode, PID>();
        /// <summary>
        /// True while the controller polls the bank 1 fuel trims. It starts true, invoking
        /// ReadOBDCorrections sets it, and MarkPid with any other code clears it.
        /// </summary>
        private bool readingOBDCorrections = true;

        public OBDEntity(IsHardOBDEnabledOrConnectedDelegate IsHardOBDEnabled, IsHardOBDEnabledOrConnectedDelegate IsHardOBDConnected, DriverOperationDelegate ReadOBDCorrections, DriverOperationDelegate ReadPids, ChangePIDNoDelegate ChangePIDNo)
        {
            // Null delegates are only logged silently; construction goes on and stores them as
            // given.
            if (IsHardOBDEnabled == null || IsHardOBDConnected == null || ReadOBDCorrections == null || ReadPids == null || ChangePIDNo == null)
            {
                var t = "Jeden lub wiecej delegatow nie odnosi sie do zadnej metody!";
                Logger.LogTraceMessage(t,NotificationType.Silent, true);
            }
            this.IsHardOBDEnabled = IsHardOBDEnabled;
            this.IsHardOBDConnected = IsHardOBDConnected;
            this.ReadOBDCorrections = ReadOBDCorrections;
            // Appending to the delegate makes every call to ReadOBDCorrections first run the
            // caller's method and then set the corrections flag. If the passed delegate is null,
            // the combined delegate holds only this handler.
            this.ReadOBDCorrections += delegate()
            {
                readingOBDCorrections = true; /* ustawiam na true bo ptabelki CL zostały dodane do paczki */
            };
            this.ReadPids = ReadPids;
            this.ChangePIDNo = ChangePIDNo;
            FillPIDsList();
        }

        /// <summary>
        /// Builds one PID entry for each code with numeric value 2 through 28 (i + 2 for i =
        /// 0..26). RepackFrame drops replies for any code outside that set.
        /// </summary>
        private void FillPIDsList()
        {
            pids.Clear();
            int numOfPids = 27; /* tyle jest PID'ów dostepnych w mojej ecu */
            if (numOfPids > 0)
            {
                PIDCode code;
                for (int i = 0; i < numOfPids; i++)
                {
                    code = (PIDCode)(i + 1 + 1);
                    pids.Add(code, new PID(code));
                }
            }
        }

        /// <summary>
        /// Resets all per-session state and rebuilds the PID entries, so support flags and stored
        /// data from earlier frames are lost.
        /// </summary>
        public void CleanData()
        {
            correctFormatByte = 0;
            frameType = ProtocolsConst.KWPFrameType.None;
            actualPidSelected = PIDCode.AboveMaximumValue;
            readingOBDCorrections = true;
            pids.Clear();
            FillPIDsList();
        }

        /// <summary>
        /// Gets all available data from: CLSTFT, CLLTFT, OBD
        /// </summary>
        public override void GetAllData(bool repackFrame)
        {
            // The visualization reply is 131 bytes long. FillDataStructure drops three of them and
            // stores 128.
            bytesToRead = 131;
            RunCommand(Commands.ReadHardOBDVisualization, true, Commands.ReadHardOBDVisualization);

            if (repackFrame)
            {
                // Without repacking, the raw buffer is refreshed but frameType and the PID entries
                // keep their previous values.
                RepackFrame();
            }
        }

        /// <summary>
        /// Reads the controller's OBD buffer and tells whether RxKwp2000 holds a whole KWP2000
        /// frame: a known format byte, the tester as target and a matching checksum.
        /// </summary>
        public bool VerifyFrameType()
        {
            // Besides checking, this read also updates PID data through RepackFrame.
            GetAllData(true);
            return frameType != ProtocolsConst.KWPFrameType.None;
        }

        /// <summary>
        /// Unpacks the car's last frame from RxKwp2000 (RecCharsKwp2000 bytes, the last one the
        /// checksum). The format byte gives the frame type: bits 7-6 set mean target and source
        /// address bytes follow it, bits 5-0 are the data length, or 0 when a length byte follows
        /// the header. A mode 01 reply (0x41, PID, data) goes to the PID one below the SAE
        /// number, a mode 03 reply (0x43, codes) to ReadError, and a negative reply (0x7F) marks
        /// the selected PID unsupported.
        /// </summary>
        private unsafe void RepackFrame()
        {
            byte[] frame;
            // The frame is copied out under the lock so the parsing below works on a snapshot. A
            // corrupt count cannot go past FrameMaxLength.
            lock (sync)
            {
                int count = Math.Min((int)dataStructure.RecCharsKwp2000, (int)ProtocolsConst.AllProtocols.FrameMaxLength);
                frame = new byte[count];
                fixed (byte* rx = dataStructure.RxKwp2000)
                {
                    for (int i = 0; i < count; i++)
                    {
                        frame[i] = rx[i];
                    }
                }
            }

            // Cleared first so every early return below leaves None, which VerifyFrameType reports
            // as false.
            frameType = ProtocolsConst.KWPFrameType.None;
            // The smallest frame worth parsing is a format byte, one data byte and the checksum.
            if (frame.Length < 3)
            {
                return;
            }

            byte[] withoutChecksum = frame.Take(frame.Length - 1).ToArray();
            // With retry enabled, a checksum mismatch overwrites withoutChecksum[0] with the last
            // good format byte. The header parse below then uses the restored byte.
            if (!CalculateChecksum(withoutChecksum, frame[frame.Length - 1], true))
            {
                return;
            }

            // Example: format 0x82 with target, source and two data bytes gives header length 3
            // and data length 2, so withoutChecksum must be 5 bytes long. Format 0x80 instead
            // reads the length from byte 3 and makes the header 4 bytes.
            bool withAddresses = (withoutChecksum[0] & 0xC0) != 0;
            int headerLength = withAddresses ? 3 : 1;
            int dataLength = withoutChecksum[0] & 0x3F;
            bool withLengthByte = dataLength == 0;
            if (withLengthByte)
            {
                if (withoutChecksum.Length <= headerLength)
                {
                    return;
                }
                dataLength = withoutChecksum[headerLength];
                headerLength++;
            }
            // Rejects a zero length, any frame whose header plus data does not fill it exactly,
            // and an addressed frame not sent to the tester.
            if (dataLength == 0 || headerLength + dataLength != withoutChecksum.Length ||
                (withAddresses && withoutChecksum[1] != ProtocolsConst.AllProtocols.Target))
            {
                return;
            }

            if (withAddresses)
            {
                frameType = withLengthByte ? ProtocolsConst.KWPFrameType.LongWithLengthByte : ProtocolsConst.KWPFrameType.LongWithoutLengthByte;
            }
            else
            {
                frameType = withLengthByte ? ProtocolsConst.KWPFrameType.ShortWithLengthByte : ProtocolsConst.KWPFrameType.ShortWithoutLengthByte;
            }

            byte[] data = withoutChecksum.Skip(headerLength).ToArray();
            // A PID reply needs at least service byte, PID number and one data byte.
            if (data[0] == ProtocolsConst.AllProtocols.CorrectPidDataReceived && data.Length > 2)
            {
                // Example: a reply for PID 0x0C is filed under code value 11. Replies for PIDs
                // outside 3..29 map to no entry and are ignored.
                PIDCode code = (PIDCode)(data[1] - 1);
                if (pids.ContainsKey(code))
                {
                    pids[code].IsSupported = true;
                    pids[code].AddData(data.Skip(2).ToArray());
                    // While corrections are read the two bank 1 trims alternate, and the one just
                    // received is the one shown.
                    if (readingOBDCorrections && (code == PIDCode.ShortTermFuelBank1 || code == PIDCode.LongTermFuelBank1))
                    {
                        actualPidSelected = code;
                    }
                }
            }
            else if (data[0] == ProtocolsConst.AllProtocols.CorrectErrorsDataReceived && data.Length > 1)
            {
                pids[PIDCode.ReadError].IsSupported = true;
                pids[PIDCode.ReadError].AddData(data.Skip(1).ToArray());
            }
            else if (data[0] == ProtocolsConst.AllProtocols.ErrorReceived && pids.ContainsKey(actualPidSelected))
            {
                pids[actualPidSelected].IsSupported = false;
            }
        }

        /// <summary>
        /// Copies readBuffer in reverse order into the structure's buffer. With 131 bytes read,
        /// bytesToSave is 128, so readBuffer[128] is written first and readBuffer[1] last. Index 0
        /// and the last two bytes are skipped.
        /// </summary>
        protected override unsafe void FillDataStructure()
        {
            int bytesToSave;
            byte*dataPtr;

            lock (sync)
            {
                bytesToSave = readBuffer.Count - 3;
                fixed (byte* data = dataStructure._buffer)
                {
                    dataPtr = data;
                    for (int i = bytesToSave; i > 0; i--)
                    {
                        *dataPtr++ = readBuffer[i];
                    }
                }
            }
        }

        /// <summary>
        /// Obliczam i porównuję sumę kontrolną.
        /// Funkcja zwraca true jeżeli suma kontrolna obliczona po odebraniu poprawnej ramki jest zgodna 
        /// z sumą odebraną w ramce. False w przeciwnym wypadku.
        /// Wywołuje włącznie dla CL values
        /// </summary>
        private bool CalculateChecksum(byte[] data, byte checksum, bool checkCorrectFormatByte)
        {
            if (data.Length == 0)
            {
                return false;
            }
            // The sum wraps modulo 256 as a byte. Example: 0x82 + 0xF1 + 0x10 = 0x183, which is
            // kept as 0x83.
            byte suma = 0x00;
            for (int i = 0; i < data.Length; i++)
            {
                suma += data[i];
            }
            if (suma == checksum)
            {
                correctFormatByte = data[0];
                return true;
            }
            else
            {
                if (checkCorrectFormatByte)
                {
                    // This writes into the caller's array, so the corrected format byte stays in
                    // place for header parsing. The second call passes false, so there is at most
                    // one retry.
                    data[0] = correctFormatByte;
                    return this.CalculateChecksum(data, checksum, false);
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Informuje o tym, że do odczytu zostanie ten PID
        /// </summary>
        public void MarkPid(PIDCode pidCode)
        {
            // The two bank 1 trims are read in corrections mode. The selected PID is not set here;
            // RepackFrame sets it when a trim reply arrives.
            if (pidCode == PIDCode.ShortTermFuelBank1 ||
                pidCode == PIDCode.LongTermFuelBank1)
            {
                ReadOBDCorrections();
            }
            else
            {
                // For any other code, corrections mode is left, the selection is recorded for
                // negative replies, the PID number is sent and polling starts. The calling thread
                // then blocks for one second.
                readingOBDCorrections = false;
                actualPidSelected = pidCode;
                ChangePIDNo((ushort)pidCode);
                ReadPids();
                Thread.Sleep(1000);
            }
        }

        public bool IsPIDSupported(PIDCode pidCode)
        {
            // pidCode must be one of the codes FillPIDsList created, because the Dictionary
            // indexer throws KeyNotFoundException for any other key.
            return pids[pidCode].IsSupported;
        }

        public PIDCode ActualPIDSelected
        {
            get
            {
                return actualPidSelected;
            }
        }

        public bool IsReadingCorrections
        {
            get
            {
                return readingOBDCorrections;
            }
        }

        /// <summary>
        /// Clear all faults readed by the controller
        /// </summary>
        public void ClearErrors()
        {
            // Sends PID number 27 and polls it before switching back to ReadError. MarkPid adds
            // its own one-second wait, so the call blocks for at least two seconds.
            ChangePIDNo(27);
            ReadPids();
            Thread.Sleep(1000);
            MarkPid(PIDCode.ReadError);
        }

        public string GetFuelSystemStatus(out bool result, bool secondFuelSystem)
        {
            var resultString = String.Empty;
            // Like the other getters, this needs the PID both supported and read, and a reply of
            // the expected length. Otherwise it returns result false with an empty or zero value.
            if (pids[PIDCode.FuelSystemStatus].IsSupported &&
                pids[PIDCode.FuelSystemStatus].IsReaded)
            {
                byte[] data = pids[PIDCode.FuelSystemStatus].GetData();
                if (data.Length == 2)
                {
                    byte bitNumber = 0;
                    // Byte 0 describes fuel system 1 and byte 1 fuel system 2.
                    if (secondFuelSystem)
                    {
                        bitNumber = 1;
                    }
                    // The checks shift the whole byte, not a masked bit. Example: 8 fails the
                    // first three tests (8, 4, 2) and matches at >> 3, giving system failure. 0
                    // matches nothing and gives result false.
                    if (data[bitNumber] == 1)
                    {
                        result = true;
                        return "Open loop due to insufficient engine temperature";
                    }
                    else if ((data[bitNumber] >> 1) == 1)
                    {
                        result = true;
                        return "Closed loop, using oxygen sensor feedback to determine fuel mix";
                    }
                    else if ((data[bitNumber] >> 2) == 1)
                    {
                        result = true;
                        return "Open loop due to engine load OR fuel cut due to deacceleration";
                    }
                    else if ((data[bitNumber] >> 3) == 1)
                    {
                        result = true;
                        return "Open loop due to system failure";
                    }
                    else if ((data[bitNumber] >> 4) == 1)
                    {
                        result = true;
                        return "Closed loop, using at least one oxygen sensor but there is a fault in the feedback system";
                    }
                }
            }
            result = false;
            return String.Empty;
        }

        public float GetCalculatedEngineLoadValue(out bool result)
        {
            if (pids[PIDCode.CalculatedEngineLoadValue].IsSupported &&
                pids[PIDCode.CalculatedEngineLoadValue].IsReaded)
            {
                byte[] data = pids[PIDCode.CalculatedEngineLoadValue].GetData();
                if (data.Length == 1)
                {
                    result = true;
                    // Scales 0..255 to 0..100 percent; for example 128 gives about 50.2.
                    return (float)data[0] * 100f / 255.0f;
                }
            }
            result = false;
            return (0f);
        }

        public int GetEngineCoolantTemperature(out bool result)
        {
            if (pids[PIDCode.EngineCoolantTemperature].IsSupported &&
                pids[PIDCode.EngineCoolantTemperature].IsReaded)
            {
                byte[] data = pids[PIDCode.EngineCoolantTemperature].GetData();
                if (data.Length == 1)
                {
                    result = true;
                    // Offset of -40 degrees: 130 gives 90.
                    return data[0] - 40;
                }
            }
            result = false;
            return (0);
        }

        public float GetShortTermFuelBank1(out bool result)
        {
            if (pids[PIDCode.ShortTermFuelBank1].IsSupported &&
                pids[PIDCode.ShortTermFuelBank1].IsReaded)
            {
                byte[] data = pids[PIDCode.ShortTermFuelBank1].GetData();
                if (data.Length == 1)
                {
                    result = true;
                    return Interface.PIDDataConversions.Correction(data[0]);
                }
            }
            result = false;
            return (0f);
        }

        public float GetLongTermFuelBank1(out bool result)
        {
            if (pids[PIDCode.LongTermFuelBank1].IsSupported &&
                pids[PIDCode.LongTermFuelBank1].IsReaded)
            {
                byte[] data = pids[PIDCode.LongTermFuelBank1].GetData();
                if (data.Length == 1)
                {
                    result = true;
                    return Interface.PIDDataConversions.Correction(data[0]);
                }
            }
            result = false;
            return (0f);
        }

        public float GetShortTermFuelBank2(out bool result)
        {
            if (pids[PIDCode.ShortTermFuelBank2].IsSupported &&
                pids[PIDCode.ShortTermFuelBank2].IsReaded)
            {
                byte[] data = pids[PIDCode.ShortTermFuelBank2].GetData();
                if (data.Length == 1)
                {
                    result = true;
                    return Interface.PIDDataConversions.Correction(data[0]);
                }
            }
            result = false;
            return (0f);
        }

        public float GetLongTermFuelBank2(out bool result)
        {
            if (pids[PIDCode.LongTermFuelBank2].IsSupported &&
                pids[PIDCode.LongTermFuelBank2].IsReaded)
            {
                byte[] data = pids[PIDCode.LongTermFuelBank2].GetData();
                if (data.Length == 1)
                {
                    result = true;
                    return Interface.PIDDataConversions.Correction(data[0]);
                }
            }
            result = false;
            return (0f);
        }

        public int GetFuelPressure(out bool result)
        {
            if (pids[PIDCode.FuelPressure].IsSupported &&
                pids[PIDCode.FuelPressure].IsReaded)
            {
                byte[] data = pids[PIDCode.FuelPressure].GetData();
                if (data.Length == 1)
                {
                    result = true;
                    // Three units per count: 100 gives 300.
                    return data[0] * 3;
                }
            }
            result = false;
            return (0);
        }

        public int GetIntakeManifoldAbsPressure(out bool result)
        {
            if (pids[PIDCode.IntakeManifoldAbsPressure].IsSupported &&
                pids[PIDCode.IntakeManifoldAbsPressure].IsReaded)
            {
                byte[] data = pids[PIDCode.IntakeManifoldAbsPressure].GetData();
                if (data.Length == 1)
                {
                    result = true;
                    return data[0];
                }
            }
            result = false;
            return (0);
        }

        public int GetEngineRPM(out bool result)
        {
            if (pids[PIDCode.EngineRPM].IsSupported &&
                pids[PIDCode.EngineRPM].IsReaded)
            {
                byte[] data = pids[PIDCode.EngineRPM].GetData();
                if (data.Length == 2)
                {
                    result = true;
                    // Integer quarter-RPM: bytes 0x0F, 0xA0 give (3840 + 160) / 4 = 1000.
                    return ((data[0] * 256 + data[1]) / 4);
                }
            }
            result = false;
            return (0);
        }

        public int GetVehicleSpeed(out bool result)
        {
            if (pids[PIDCode.VehicleSpeed].IsSupported &&
                pids[PIDCode.VehicleSpeed].IsReaded)
            {
                byte[] data = pids[PIDCode.VehicleSpeed].GetData();
                if (data.Length == 1)
                {
                    result = true;
                    return data[0];
                }
            }
            result = false;
            return (0);
        }

        public float GetTimingAdvance(out bool result)
        {
            if (pids[PIDCode.TimingAdvance].IsSupported &&
                pids[PIDCode.TimingAdvance].IsReaded)
            {
                byte[] data = pids[PIDCode.TimingAdvance].GetData();
                if (data.Length == 1)
                {
                    result = true;
                    // Half-degree steps offset by -64: 140 gives 6.
                    return ((float)data[0] / 2.0f) - 64.0f;
                }
            }
            result = false;
            return (0f);
        }

        public int GetIntakeAirTemperature(out bool result)
        {
            if (pids[PIDCode.IntakeAirTemperature].IsSupported &&
                pids[PIDCode.IntakeAirTemperature].IsReaded)
            {
                byte[] data = pids[PIDCode.IntakeAirTemperature].GetData();
                if (data.Length == 1)
                {
                    result = true;
                    return data[0] - 40;
                }
            }
            result = false;
            return (0);
        }

        public float GetMAFAirFlowRate(out bool result)
        {
            if (pids[PIDCode.MAFAirFlowRate].IsSupported &&
                pids[PIDCode.MAFAirFlowRate].IsReaded)
            {
                byte[] data = pids[PIDCode.MAFAirFlowRate].GetData();
                if (data.Length == 2)
                {
                    result = true;
                    // Hundredths: bytes 0x01, 0xF4 give 500 / 100 = 5.0.
                    return ((float)(data[0] * 256 + data[1]) / 100f);
                }
            }
            result = false;
            return (0f);
        }

        public float GetThrottlePosition(out bool result)
        {
            if (pids[PIDCode.ThrottlePosition].IsSupported &&
                pids[PIDCode.ThrottlePosition].IsReaded)
            {
                byte[] data = pids[PIDCode.ThrottlePosition].GetData();
                if (data.Length == 1)
                {
                    result = true;
                    return (float)data[0] * 100f / 255f;
                }
            }
            result = false;
            return (0f);
        }

        public string GetCommandedSecondaryAirStatus(out bool result)
        {
            var resultString = String.Empty;
            if (pids[PIDCode.CommandedSecondaryAirStatus].IsSupported &&
                pids[PIDCode.CommandedSecondaryAirStatus].IsReaded)
            {
                byte[] data = pids[PIDCode.CommandedSecondaryAirStatus].GetData();
                if (data.Length == 1)
                {
                    // The lowest set status bit decides the status; a byte with none of the three
                    // gives no result.
                    string status = Interface.PIDDataConversions.CommandedSecondaryAirStatus(data[0]);
                    if (status.Length > 0)
                    {
                        result = true;
                        return status;
                    }
                }
            }
            result = false;
            return String.Empty;
        }

        public bool GetOxygenSensorBank1Sensor1(out float voltageValue, out float percentValue)
        {
            if (pids[PIDCode.OxygenSensorBank1Sensor1].IsSupported &&
                pids[PIDCode.OxygenSensorBank1Sensor1].IsReaded)
            {
                byte[] data = pids[PIDCode.OxygenSensorBank1Sensor1].GetData();
                if (data.Length == 2)
                {
                    // 5 mV per count: 180 gives 0.9 V. The second byte is converted by
                    // PIDDataConversions.Correction.
                    voltageValue = (float)data[0] * 0.005f;
                    percentValue = Interface.PIDDataConversions.Correction(data[1]);
                    return true;
                }
            }
            voltageValue = 0f;
            percentValue = 0f;
            return false;
        }

        public bool GetOxygenSensorBank1Sensor2(out float voltageValue, out float percentValue)
        {
            if (pids[PIDCode.OxygenSensorBank1Sensor2].IsSupported &&
                pids[PIDCode.OxygenSensorBank1Sensor2].IsReaded)
            {
                byte[] data = pids[PIDCode.OxygenSensorBank1Sensor2].GetData();
                if (data.Length == 2)
                {
                    voltageValue = (float)data[0] * 0.005f;
                    percentValue = Interface.PIDDataConversions.Correction(data[1]);
                    return true;
                }
            }
            voltageValue = 0f;
            percentValue = 0f;
            return false;
        }

        public bool GetOxygenSensorBank1Sensor3(out float voltageValue, out float percentValue)
        {
            if (pids[PIDCode.OxygenSensorBank1Sensor3].IsSupported &&
                pids[PIDCode.OxygenSensorBank1Sensor3].IsReaded)
            {
                byte[] data = pids[PIDCode.OxygenSensorBank1Sensor3].GetData();
                if (data.Length == 2)
                {
                    voltageValue = (float)data[0] * 0.005f;
                    percentValue = Interface.PIDDataConversions.Correction(data[1]);
                    return true;
                }
            }
            voltageValue = 0f;
            percentValue = 0f;
            return false;
        }

        public bool GetOxygenSensorBank1Sensor4(out float voltageValue, out float percentValue)
        {
            if (pids[PIDCode.OxygenSensorBank1Sensor4].IsSupported &&
                pids[PIDCode.OxygenSensorBank1Sensor4].IsReaded)
            {
                byte[] data = pids[PIDCode.OxygenSensorBank1Sensor4].GetData();
                if (data.Length == 2)
                {
                    voltageValue = (float)data[0] * 0.005f;
                    percentValue = Interface.PIDDataConversions.Correction(data[1]);
                    return true;
                }
            }
            voltageValue = 0f;
            percentValue = 0f;
            return false;
        }

        public bool GetOxygenSensorBank2Sensor1(out float voltageValue, out float percentValue)
        {
            if (pids[PIDCode.OxygenSensorBank2Sensor1].IsSupported &&
                pids[PIDCode.OxygenSensorBank2Sensor1].IsReaded)
            {
                byte[] data = pids[PIDCode.OxygenSensorBank2Sensor1].GetData();
                if (data.Length == 2)
                {
                    voltageValue = (float)data[0] * 0.005f;
                    percentValue = Interface.PIDDataConversions.Correction(data[1]);
                    return true;
                }
            }
            voltageValue = 0f;
            percentValue = 0f;
            return false;
        }

        public bool GetOxygenSensorBank2Sensor2(out float voltageValue, out float percentValue)
        {
            if (pids[PIDCode.OxygenSensorBank2Sensor2].IsSupported &&
                pids[PIDCode.OxygenSensorBank2Sensor2].IsReaded)
            {
                byte[] data = pids[PIDCode.OxygenSensorBank2Sensor2].GetData();
                if (data.Length == 2)
                {
                    voltageValue = (float)data[0] * 0.005f;
                    percentValue = Interface.PIDDataConversions.Correction(data[1]);
                    return true;
                }
            }
            voltageValue = 0f;
            percentValue = 0f;
            return false;
        }

        public bool GetOxygenSensorBank2Sensor3(out float voltageValue, out float percentValue)
        {
            if (pids[PIDCode.OxygenSensorBank2Sensor3].IsSupported &&
                pids[PIDCode.OxygenSensorBank2Sensor3].IsReaded)
            {
                byte[] data = pids[PIDCode.OxygenSensorBank2Sensor3].GetData();
                if (data.Length == 2)
                {
                    voltageValue = (float)data[0] * 0.005f;
                    percentValue = Interface.PIDDataConversions.Correction(data[1]);
                    return true;
                }
            }
            voltageValue = 0f;
            percentValue = 0f;
            return false;
        }

        public bool GetOxygenSensorBank2Sensor4(out float voltageValue, out float percentValue)
        {
            if (pids[PIDCode.OxygenSensorBank2Sensor4].IsSupported &&
                pids[PIDCode.OxygenSensorBank2Sensor4].IsReaded)
            {
                byte[] data = pids[PIDCode.OxygenSensorBank2Sensor4].GetData();
                if (data.Length == 2)
                {
                    voltageValue = (float)data[0] * 0.005f;
                    percentValue = Interface.PIDDataConversions.Correction(data[1]);
                    return true;
                }
            }
            voltageValue = 0f;
            percentValue = 0f;
            return false;
        }

        public string[] GetErrorCodes(out bool result)
        {
            StringBuilder errorCode = new StringBuilder();
            List<string> readedErrorCodes = new List<string>();
            if (pids[PIDCode.ReadError].IsSupported &&
                pids[PIDCode.ReadError].IsReaded)
            {
                byte[] data = pids[PIDCode.ReadError].GetData();
                // Only a 6-byte reply is decoded; anything else, or a PID not supported or not
                // read, returns null with result false.
                if (data.Length == 6)
                {
                    // The reply holds three 2-byte codes. A pair whose two bytes are both 0 counts as
                    // an empty slot and is skipped; when every slot is empty the method returns an
                    // empty array with result true.
                    for (int i = 0; i < 6; i += 2)
                    {
                        if (data[i] != 0 || data[i + 1] != 0)
                        {
                            // The builder is reused, so it is emptied before each code.
                            errorCode.Remove(0, errorCode.Length);
                            // The top two bits pick the letter and the next two bits give the
                            // first digit 0..3. The remaining three nibbles follow. Example: bytes
                            // 0x01, 0x33 give P, 0, 1, 3, 3, that is "P0133".
                            switch (data[i] >> 6)
                            {
                                case 0x00: errorCode.Append('P'); break;
                                case 0x01: errorCode.Append('C'); break;
                                case 0x02: errorCode.Append('B'); break;
                                case 0x03: errorCode.Append('U'); break;
                            }
                            errorCode.Append(((data[i] >> 4) & 0x03));
                            errorCode.Append((data[i] & 0x0f));
                            errorCode.Append((data[i + 1] >> 4) & 0x0f);
                            errorCode.Append((data[i + 1] & 0x0f));
                            readedErrorCodes.Add(errorCode.ToString());
                        }
                    }
                    result = true;
                    return readedErrorCodes.ToArray();
                }
            }
            result = false;
            return null;
        }
    }
}
