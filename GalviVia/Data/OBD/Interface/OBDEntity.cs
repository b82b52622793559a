/*
 * Tracks, for each of 32 PID codes, whether the engine controller supports it, whether the
 * interface is marking it for reading, whether it is ready to read, and its latest data bytes. It
 * talks to the interface in two-byte commands and strips each reply to its payload with
 * RepackFrame. CheckProtocolConnectionState loads the ready-to-read and marked flags.
 * CheckIsPIDSupported probes one PID, records whether it is supported and builds the visualization
 * queue. ReadAllVisualizationPIDs refreshes the queued PIDs, and the typed getters convert stored
 * bytes only after a PID has data. The nested PIDsQueue calls back MarkPid and UnmarkPid, so
 * changes to the queue turn into mark and unmark commands sent to the interface.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using GalviVia.AppDiagnostics;

namespace GalviVia.Data.OBD.Interface
{
    /// <summary>
    /// Adds per-PID bookkeeping, the visualization queue and freeze-frame storage on top of the
    /// base class's command and connection members (sync, portCommandDelay, interfaceConnected,
    /// protocolConnectionState and the RunCommand methods).
    /// </summary>
    public class OBDEntity : AbstractInterfaceOBDEntity
    {
        /// <summary>
        /// Keyed by PIDCode values 0 to 31 (see FillPIDsList). The bit-flag setters need exactly 32
        /// entries, and an indexer lookup with any other code throws KeyNotFoundException.
        /// </summary>
        private Dictionary<PIDCode, PID> pids = new Dictionary<PIDCode, PID>();
        
        /// <summary>
        /// Set together with softwareBuild and hardwareVersion from bytes 2 to 4 of the
        /// CheckInterfaceConnection reply, even when the status byte does not mean connected.
        /// </summary>
        private byte sofwareVersion;
        private byte softwareBuild;
        private byte hardwareVersion;

        /// <summary>
        /// Set by StartReadingOnlyCorrections when a fuel-trim pair is queued, and cleared by
        /// StopReadingOnlyCorrections, CleanData or a start call that finds no supported pair.
        /// </summary>
        private bool readingCorrections;

        /// <summary>
        /// Makes only the first supported, non-auto-unmarked PID found by CheckIsPIDSupported join
        /// the visualization queue. CleanData resets it so the next connection picks again.
        /// </summary>
        private bool firstSupportedPidMarked = false;
        /// <summary>
        /// Built in the constructor with its mark and unmark callbacks pointing at this object's
        /// MarkPid and UnmarkPid.
        /// </summary>
        private PIDsQueue visualizationPIDs;
        /// <summary>
        /// Capacity passed to PIDsQueue; anything below 3 would be raised to 3 there.
        /// </summary>
        private readonly int visualizationMarkedPIDsLimit = 4;

        /// <summary>
        /// Guarded by its SyncRoot in CleanData and ReadAllFreezeFrames, so clearing and refilling
        /// do not interleave.
        /// </summary>
        private FreezeFramesCollection freezeFramesCollection = new FreezeFramesCollection();
        
        /// <summary>
        /// Counts CheckProtocolConnectionState replies that are missing or not recognised. Only
        /// CleanData and CloseCommunication reset it, so successful replies do not lower it.
        /// </summary>
        private int errorsCount;


        /// <summary>
        /// Tworzy polaczenie ELM327 z diagnsota.
        /// </summary>
        public OBDEntity()
            : base()
        {
            // The dictionary is filled before the queue is created, because the queue's callbacks
            // look PIDs up in it.
            FillPIDsList();
            visualizationPIDs = new PIDsQueue(visualizationMarkedPIDsLimit);
            // From here on, every PIDsQueue.Add sends a mark command through MarkPid, and every
            // PIDsQueue.Remove of a non-auto PID sends an unmark command through UnmarkPid.
            visualizationPIDs.MarkPID = MarkPid;
            visualizationPIDs.UnmarkPID = UnmarkPid;
        }

        /// <summary>
        /// Dodaje do slownika pidow wszystkie PIDy obslugiwane
        /// przez srodek diagnostyczny.
        /// </summary>
        private void FillPIDsList() 
        {
            // Clearing and re-adding replaces every PID object, so flags and data from an earlier
            // session are dropped along with it.
            pids.Clear();

            // 32 codes match the 4-byte flag words decoded in SetMarkedPIDs and SetReadyToReadPIDs
            // (4 × 8 bits).
            for (int i = 0; i < 32; i++) 
            {
                PIDCode pidCode = (PIDCode)i;

                pids.Add(pidCode, new PID(pidCode));
                
                // These three are treated as supported before any probe, so ReadErrors can queue
                // ReadError and FreezeFrames without a support check. CheckIsPIDSupported can
                // still turn ReadError and FreezeFrames off later.
                if (pidCode == PIDCode.ClearError || 
                    pidCode == PIDCode.ReadError  ||
                    pidCode == PIDCode.FreezeFrames
                    )
                    pids[pidCode].IsSupported = true;
            }
        }

        // Czyszci dane z porzedniego polaczenia.
        public void CleanData()
        {
            // Rebuilding the PID list resets support, marks and data; the queue is then emptied
            // without sending any unmark commands.
            FillPIDsList();
            
            visualizationPIDs.Clear();
            firstSupportedPidMarked = false;

            // Same lock that ReadAllFreezeFrames holds while it refills the collection.
            lock (freezeFramesCollection.SyncRoot)
            {
                freezeFramesCollection.Clear();
            }
            
            errorsCount = 0;
            
            readingCorrections = false;
        }

        /// <summary>
        /// Numer wersji oprogramowania
        /// </summary>
        public byte SofwareVersion
        {
            get { return sofwareVersion; }
        }

        /// <summary>
        /// Numer builda oprogramowania.
        /// </summary>
        public byte SoftwareBuild
        {
            get { return softwareBuild; }
        }

        /// <summary>
        /// Numer wersji sprzetu.
        /// </summary>
        public byte HardwareVersion
        {
            get { return hardwareVersion; }
        }

        /// <summary>
        /// Czy trwa cykl odczytu PID'ow dla tzw. korekcji.
        /// </summary>
        public bool IsReadingCorrections
        {
            get { return readingCorrections; }
        }

        /// <summary>
        /// PIDy, ktore sa obecnie wybrane do wizualizacji i ktore sa
        /// odczytywane w glownym cyklu pracy programu.
        /// </summary>
        public List<PIDCode> VisualizationMarkedPIDs
        {
            get 
            {
                // Queue returns a new list, so callers can iterate it while the queue changes.
                return visualizationPIDs.Queue;
            }
        }

        /// <summary>
        /// Zamrozone ramki danych odczytane z steorwnika silnika. 
        /// </summary>
        public FreezeFramesCollection FreezeFrameCollection
        {
            get
            {
                // Hands out the result of Clone rather than the field itself.
                return freezeFramesCollection.Clone();
            }
        }

        /// <summary>
        /// Odczytywanie aktualnego podcisnienia kolektora promniowego silnika.
        /// </summary>
        /// <returns>Wartosc podcisnienia w barach.</returns>
        public float ReadUnderpressure()
        {
            // Request is a P command followed by the underpressure sub-command; the reply is
            // expected to start with an R command byte.
            byte[] underpressureCmd = new byte[] {
                                                  Commands.PCommand, 
                                                  Commands.ReadUnderpressure 
                                                  };

            readingUnderpressure = true;

            byte[] frameIn;
            RunCommandAndRead(
                7,
                underpressureCmd,
                out frameIn,
                new byte[] {Commands.RCommand},
                true);

            // Payload layout assumed here: bytes 0–1 and 2–3 are two big-endian 16-bit values. The
            // bytes are swapped before BitConverter because it reads little-endian on common
            // platforms.
            byte[] frame = RepackFrame(frameIn);
            if (frame != null && frame.Length >= 4)
            {
                short vsValue = BitConverter.ToInt16(new byte[] { frame[1], frame[0] }, 0);
                // brValue puts frame[2] in the high byte and frame[3] in the low byte, e.g. 0x03,
                // 0xFF gives 1023.
                short brValue = BitConverter.ToInt16(new byte[] { frame[3], frame[2] }, 0);
                
                // Linear scaling: with brValue 1023, 5 × 1023 / 2046 = 2.5, plus 0.1 gives 2.6.
                // The multiplication is done in int before the float division.
                float pressure = 5 * brValue / 2046.0f + 0.1f; 

                return pressure;

            }
            // A missing reply, or a payload shorter than 4 bytes, yields 0 rather than an error.
            return 0;
        }

        #region PID

        /// <summary>
        /// Czy dany PID jest automatycznie od razu odznaczony od interfejsu po wyslaniu go.
        /// </summary>
        /// <param name="pidCode"></param>
        /// <returns></returns>
        private bool IsPIDAutoUnmarked(PIDCode pidCode)
        {
            // These seven codes never get an unmark command sent for them (see UnmarkPid).
            // PIDsQueue keeps its own list of the same seven codes.
            if (pidCode == PIDCode.None || 
                pidCode == PIDCode.MonitorStatus     ||
                pidCode == PIDCode.OxygenSensorPresent ||
                pidCode == PIDCode.ClearError        ||
                pidCode == PIDCode.ReadError         ||
                pidCode == PIDCode.VIN               ||
                pidCode == PIDCode.FreezeFrames
                )
                return true;
            
            return false;
        }

        /// <summary>
        /// Sprawdza czy dany PID jest obslugiwany przez ECU.
        /// </summary>
        /// <param name="pidCode"></param>
        /// <returns></returns>
        public bool IsPIDSupported(PIDCode pidCode)
        {
            // Like the next two checks, this throws KeyNotFoundException for a code outside 0 to
            // 31 instead of returning false.
            return pids[pidCode].IsSupported;
        }

        /// <summary>
        /// Sprawdza czy dany PID jest aktualnie wybrany / odznaczony, na nim
        /// wykonywana jest czynnosc czytania
        /// </summary>
        /// <param name="pidCode"></param>
        /// <returns></returns>
        public bool IsPIDMarked(PIDCode pidCode)
        {
            return pids[pidCode].IsMarked;
        }

        /// <summary>
        /// Sprawdza czy na danym PID'ie moze byc wykonywana czynnosc czytania.
        /// </summary>
        /// <param name="pidCode"></param>
        /// <returns></returns>
        public bool IsPIDReadyToRead(PIDCode pidCode)
        {
            return pids[pidCode].IsReadyToRead;
        }

        /// <summary>
        /// Oznacza PID'y ktore sa aktualnie odczytywane.
        /// </summary>
        /// <param name="markedPIDsFlag"></param>
        public void SetMarkedPIDs(byte[] markedPIDsFlag)
        {
            // Shares the base class lock with SetReadyToReadPIDs, so the two flag updates do not
            // overlap.
            lock (sync)
            {
                // Reverses the caller's array in place, so the last byte received becomes BitArray
                // byte 0. For example, {0x00, 0x00, 0x00, 0x05} becomes {0x05, 0, 0, 0}, which
                // sets bits 0 and 2 and marks PIDCode 0 and 2.
                Array.Reverse(markedPIDsFlag);

                BitArray bitArrayWithMarkedPIDs = new BitArray(markedPIDsFlag);
    
                // Only a 4-byte input gives 32 bits; any other length leaves every flag as it was,
                // with no error.
                if (pids.Count != bitArrayWithMarkedPIDs.Length) return;
    
                for (int i = 0; i < pids.Count; i++)
                    pids[(PIDCode) i].IsMarked = bitArrayWithMarkedPIDs[i];
            }
        }

        /// <summary>
        /// Oznacza PID'y, na ktorych mozna aktualnie wykonywac czynnosc "czytania"
        /// </summary>
        /// <param name="readyToReadPIDsFlag"></param>
        public void SetReadyToReadPIDs(byte[] readyToReadPIDsFlag)
        {
            lock (sync)
            {
                // Same decoding as SetMarkedPIDs: bytes reversed in place, then bit i is taken as
                // the ready-to-read flag of PIDCode i.
                Array.Reverse(readyToReadPIDsFlag);

                BitArray bitArrayReadyToReadPIDs = new BitArray(readyToReadPIDsFlag);

                if (pids.Count != bitArrayReadyToReadPIDs.Length) return; 

                for (int i = 0; i < pids.Count; i++)
                    pids[(PIDCode)i].IsReadyToRead = bitArrayReadyToReadPIDs[i];
            }
        }

        #endregion

        #region ELM327 state

        /// <summary>
        /// Wylacza komunikacje z ELM327.
        /// </summary>
        public void CloseCommunication()
        {
            byte[] closeCommand = new byte[] { Commands.PCommand, 
                                               Commands.CloseCommunication };
            
            // No reply is read for the close command; the pause that follows uses the base delay
            // so the interface has time before the next command.
            RunCommandWithoutRead(closeCommand);

            System.Threading.Thread.Sleep(portCommandDelay);

            // Local state is reset no matter what the interface did with the command.
            interfaceConnected = false;
            protocolConnectionState = ProtocolConnectionState.NoConnection;

            errorsCount = 0;
        }

        /// <summary>
        /// Sprawdza czy komunikacja z ELM327 jest ustanowiona.
        /// </summary>
        /// <returns></returns>
        public bool CheckInterfaceConnection()
        {
            // An open session is closed first, so the check always starts from the state the close
            // command leaves.
            if (interfaceConnected)
                CloseCommunication();

            byte[] checkCommand = new byte[] { Commands.PCommand, 
                                               Commands.CheckInterfaceConnection};

            byte[] frameIn;
            RunCommandAndRead(
                7,
                checkCommand,
                out frameIn,
                new byte[] {Commands.SCommand},
                true);

            // With a reply present, byte 1 is the status (0x20 means connected) and bytes 2, 3 and
            // 4 are stored as software version, build and hardware version.
            if (frameIn != null)
            {
                interfaceConnected = frameIn[1] == 0x20;
                sofwareVersion = frameIn[2];
                softwareBuild = frameIn[3];
                hardwareVersion = frameIn[4];
            }
            else
            {
                interfaceConnected = false;
            }

            // The vacuum sensor flag simply copies the interface result; it is not probed on its
            // own.
            vacuumSensorConnected = interfaceConnected;

            return interfaceConnected;
        }

        /// <summary>
        /// Sprawdza status polaczenia z sterownikiem silnika.
        /// </summary>
        /// <returns></returns>
        public ProtocolConnectionState CheckProtocolConnectionState()
        {
            byte[] checkCommand = new byte[] { Commands.PCommand, 
                                               Commands.CheckProtocolConnectionState};

            byte[] frameIn;
            RunCommandAndRead(
                12,
                checkCommand,
                out frameIn,
                new byte[] { Commands.SCommand },
                true);

            if (frameIn != null)
            {
                // Byte 1 of the reply picks the state; any other value falls through to the error
                // counting below.
                switch (frameIn[1])
                {
                    case 0x19:
                        {
                            // For 0x19 the reply holds 4 bytes of ready-to-read flags at offset 2
                            // and 4 bytes of marked flags at offset 6. That makes a 10-byte
                            // minimum, matching the 12 passed to RunCommandAndRead.
                            byte[] readyToReadPIDs = new byte[4];
                            byte[] readingPIDs = new byte[4];
                            Array.Copy(frameIn, 2, readyToReadPIDs, 0, 4);
                            Array.Copy(frameIn, 6, readingPIDs, 0, 4);

                            // Copies are passed because the setters reverse their argument in
                            // place.
                            SetReadyToReadPIDs(readyToReadPIDs);
                            SetMarkedPIDs(readingPIDs);

                            return protocolConnectionState = ProtocolConnectionState.ConnectionOk;
                        }
                    case 0x21:
                        {
                            return protocolConnectionState = ProtocolConnectionState.WaitingForConnection;
                        }
                    case 0x22:
                        {
                            return protocolConnectionState = ProtocolConnectionState.ConnectionError;
                        }
                }
            }
            // A missing or unrecognised reply adds to errorsCount. On the 11th such reply since
            // the last reset the state becomes NoConnection; before that the previous state is
            // returned unchanged.
            if (++errorsCount > 10)
            {
                return protocolConnectionState = ProtocolConnectionState.NoConnection;
            }

            return protocolConnectionState;
        }

        #endregion

        #region ELM327 commands

        // Wysyla rozkaz ustalenia, uzywanego protokolu komunikacyjnego.
        public void SetProtocol(Protocol protocolName)
        {
            // The Protocol enum value itself is sent as the second byte, so its numeric values
            // must match the interface's protocol codes.
            byte[] protocolCommand = new byte[] {Commands.PCommand, (byte) protocolName};
            RunCommandWithoutRead(protocolCommand);

            System.Threading.Thread.Sleep(portCommandDelay);
        }

        /// <summary>
        /// Oznaczenie PIDa, na odp. na nim prowadzona jest czynnosc czytania.
        /// </summary>
        /// <param name="pidCode"></param>
        public void MarkPid(PIDCode pidCode)
        {
            // The S command plus the PID code asks the interface to start reading this PID. It is
            // normally reached through the queue's MarkPID callback rather than called directly.
            byte[] markPidCmd = new byte[] {Commands.SCommand, (byte) pidCode}; 
            RunCommandWithoutRead(markPidCmd);

            System.Threading.Thread.Sleep(portCommandDelay);
        }

        /// <summary>
        /// Unsupported PIDs are ignored, so they never enter the queue or get a mark command.
        /// Adding may evict another entry (see PIDsQueue.Add).
        /// </summary>
        public void MarkPidAndAddToQueue(PIDCode pidCode)
        {
            if (pids[pidCode].IsSupported)
            {
                visualizationPIDs.Add(pidCode);
            }
        }

        /// <summary>
        /// Wylaczenie oznaczenie PIDa.
        /// </summary>
        /// <param name="pidCode"></param>
        public void UnmarkPid(PIDCode pidCode)
        {
            // Auto-unmarked codes return early, so no Q command is ever sent for them.
            if (IsPIDAutoUnmarked(pidCode))
                return;
            
            byte[] unmarkPidCmd = new byte[] {Commands.QCommand, (byte) pidCode};
            RunCommandWithoutRead(unmarkPidCmd);

            System.Threading.Thread.Sleep(portCommandDelay);
        }

        /// <summary>
        /// The queue itself decides whether removal happens and whether UnmarkPid is called; the
        /// last remaining non-auto PID is kept.
        /// </summary>
        public void UnmarkPidAndRemoveFromQueue(PIDCode pidCode)
        {
            visualizationPIDs.Remove(pidCode);
        }

        /// <summary>
        /// Wbudowana funkcja wyswietlania bledow w KM. 
        /// </summary>
        public void ReadErrors()
        {
            // The queue shrinks to its last non-auto PID first. Adding ReadError and FreezeFrames
            // then gives at most 3 entries, below the capacity of 4, so nothing is evicted.
            visualizationPIDs.SaveOnlyLastMarked();

            MarkPidAndAddToQueue(PIDCode.ReadError);
            MarkPidAndAddToQueue(PIDCode.FreezeFrames);
        }

        /// <summary>
        /// Returns 1 when the bank 1 trims are queued, 2 for bank 2, and 0 when neither bank has
        /// both trims supported. Bank 1 wins if both are available.
        /// </summary>
        public byte StartReadingOnlyCorrections()
        {
            // Zapisz ostatni oznaczony pid tak, aby go pozniej odznaczyc.

            if (pids[PIDCode.ShortTermFuelBank1].IsSupported && 
                pids[PIDCode.LongTermFuelBank1].IsSupported)
            {
                // Every queued PID except the last non-auto one is unmarked, so the queue becomes
                // [last] before the two trims are added.
                PIDCode lastPid = visualizationPIDs.SaveOnlyLastMarked();
                MarkPidAndAddToQueue(PIDCode.ShortTermFuelBank1);
                MarkPidAndAddToQueue(PIDCode.LongTermFuelBank1);
                // If the previously shown PID is one of the trims, it is kept; otherwise it is
                // removed. For example, [RPM] becomes [RPM, STFT1, LTFT1] and then [STFT1, LTFT1],
                // and RPM is unmarked because more than one non-auto PID remains.
                if (lastPid != PIDCode.ShortTermFuelBank1 && lastPid != PIDCode.LongTermFuelBank1)
                {
                    UnmarkPidAndRemoveFromQueue(lastPid);
                }
                readingCorrections = true;
                return 1;
            }
           
           if (pids[PIDCode.ShortTermFuelBank2].IsSupported &&  
               pids[PIDCode.LongTermFuelBank2].IsSupported)
            {
                PIDCode lastPid = visualizationPIDs.SaveOnlyLastMarked();
                MarkPidAndAddToQueue(PIDCode.ShortTermFuelBank2);
                MarkPidAndAddToQueue(PIDCode.LongTermFuelBank2);
                if (lastPid != PIDCode.ShortTermFuelBank2 && lastPid != PIDCode.LongTermFuelBank2)
                {
                    UnmarkPidAndRemoveFromQueue(lastPid);
                }
                readingCorrections = true;
                return 2;
            }

            // Neither pair is supported, so the queue is left as it was and the flag is cleared.
            readingCorrections = false;
            return 0;
        }

        /// <summary>
        /// Function: In real time reading of Short Term Fuel Trim and Long Term Fuel Trim 
        /// correction factors
        /// Function name: STOP_READING_ONLY_CORRECTIONS
        /// Input: none
        /// Output:*none
        /// </summary>
        public void StopReadingOnlyCorrections()
        {
            // Only clears the flag; the queued trim PIDs stay marked until something else changes
            // the queue.
            readingCorrections = false;
        }

        #endregion

        #region PID reads

        /// <summary>
        /// Frame layout is [command, payload length, payload...]. For example, {R, 2, 0x1A, 0xF8}
        /// gives {0x1A, 0xF8}. Null is returned for input shorter than 4 bytes, a zero length, or a
        /// length larger than the bytes after the header.
        /// </summary>
        private byte[] RepackFrame(byte[] dataIn)
        {
            if (dataIn == null)
                return null;

            if (dataIn.Length < 4)
                return null;

            if (dataIn[1] == 0) 
                return null;

            if (dataIn[1] > dataIn.Length - 2)
                return null;

            byte[] result = new byte[dataIn[1]];
            Array.Copy(dataIn, 2, result, 0, dataIn[1]);

            return result;
        }

        /// <summary>
        /// Odczytanie wszystkich aktualnie oznaczonych do odczytu PID'ow.
        /// </summary>
        public void ReadAllVisualizationPIDs()
        {
            // Iterates a snapshot, so queue changes made while a read is running do not disturb
            // the loop.
            List<PIDCode> markedPIDs = visualizationPIDs.Queue;
            for (int i = 0; i < markedPIDs.Count; i++)
            {
                ReadPID(markedPIDs[i]);
            }
        }

        /// <summary>
        /// Odczytanie wybranego PID'a.
        /// </summary>
        /// <param name="pidCode"></param>
        /// <returns></returns>
        private bool ReadPID(PIDCode pidCode)
        {
            // PIDs that are unsupported, or not flagged ready by the last
            // CheckProtocolConnectionState, are skipped without sending anything.
            if (!pids[pidCode].IsSupported || !pids[pidCode].IsReadyToRead)
                return false;

            byte[] getPidCmd = new byte[] { Commands.RCommand, (byte)pidCode };

            // Wykonaj czynnosc odczytania bajtow danych.
            byte[] frameIn;
            RunCommandAndRead(
                4,
                getPidCmd,
                out frameIn,
                new byte[] { Commands.RCommand },
                false);

            if (frameIn != null)
            {
                // Stores whatever RepackFrame returns, which can be null for a malformed frame,
                // and still reports true because a reply arrived.
                pids[pidCode].AddData(RepackFrame(frameIn));

                return true;
            }

            return false;
        }
        
        // Sprawdza czy dana komenda jest obslugiwana czy tez nie.
        public bool CheckIsPIDSupported(PIDCode pidCode)
        {
            // ClearError is accepted without a request.
            if (pidCode == PIDCode.ClearError)
            {
                pids[pidCode].IsSupported = true;
                return true;
            }

            // The eight oxygen sensor PIDs are not probed one by one. Their support comes from the
            // OxygenSensorPresent bit mask below, so here they are only unmarked and reported as
            // handled.
            if (pidCode == PIDCode.OxygenSensorBank1Sensor1 ||
                pidCode == PIDCode.OxygenSensorBank1Sensor2 ||
                pidCode == PIDCode.OxygenSensorBank1Sensor3 ||
                pidCode == PIDCode.OxygenSensorBank1Sensor4 ||
                pidCode == PIDCode.OxygenSensorBank2Sensor1 ||
                pidCode == PIDCode.OxygenSensorBank2Sensor2 ||
                pidCode == PIDCode.OxygenSensorBank2Sensor3 ||
                pidCode == PIDCode.OxygenSensorBank2Sensor4)
            {
                UnmarkPid(pidCode);
                return true;
            }

            // A PID not flagged ready to read is reported unsupported to the caller, but its
            // stored support flag is left unchanged.
            if (!pids[pidCode].IsReadyToRead)
                return false;

            byte[] checkPidCmd = new byte[] { Commands.RCommand, (byte)pidCode };
            
            byte[] frameIn;
            RunCommandAndRead(
                4,
                checkPidCmd,
                out frameIn,
                new byte[] { Commands.RCommand },
                false);

            if (frameIn != null)
            {
                // A reply with payload length 0 means the controller does not support the PID. The
                // method still returns true, because a reply was received.
                if (frameIn[1] == 0)
                {
                    pids[pidCode].IsSupported = false;
                    UnmarkPid(pidCode);
                }
                else
                {
                    if (pidCode == PIDCode.OxygenSensorPresent)
                    {
                        // Each bit of the first payload byte enables one sensor, from bit 0 (bank
                        // 1 sensor 1) to bit 7 (bank 2 sensor 4). For example, 0x13 enables bank 1
                        // sensors 1 and 2 and bank 2 sensor 1.
                        pids[PIDCode.OxygenSensorBank1Sensor1].IsSupported = Convert.ToBoolean(frameIn[2] & 0x01);
                        pids[PIDCode.OxygenSensorBank1Sensor2].IsSupported = Convert.ToBoolean(frameIn[2] & 0x02);
                        pids[PIDCode.OxygenSensorBank1Sensor3].IsSupported = Convert.ToBoolean(frameIn[2] & 0x04);
                        pids[PIDCode.OxygenSensorBank1Sensor4].IsSupported = Convert.ToBoolean(frameIn[2] & 0x08);
                        pids[PIDCode.OxygenSensorBank2Sensor1].IsSupported = Convert.ToBoolean(frameIn[2] & 0x10);
                        pids[PIDCode.OxygenSensorBank2Sensor2].IsSupported = Convert.ToBoolean(frameIn[2] & 0x20);
                        pids[PIDCode.OxygenSensorBank2Sensor3].IsSupported = Convert.ToBoolean(frameIn[2] & 0x40);
                        pids[PIDCode.OxygenSensorBank2Sensor4].IsSupported = Convert.ToBoolean(frameIn[2] & 0x80);
                    }

                    // The first supported PID that is not auto-unmarked becomes the initial
                    // visualization entry; the flag makes sure this happens only once per session.
                    if (!firstSupportedPidMarked && !visualizationPIDs.IsPIDAutoUnmarked(pidCode))
                    {
                        visualizationPIDs.Add(pidCode);
                        firstSupportedPidMarked = true;
                    }
                    else if (pidCode == PIDCode.ShortTermFuelBank1 ||
                             pidCode == PIDCode.LongTermFuelBank1)
                    {
                        // The bank 1 fuel trims are always queued when supported, which can evict
                        // older entries once the queue is full.
                        visualizationPIDs.Add(pidCode);
                    }
                    else
                    {
                        // Any other supported PID is told to stop reading, so only queued PIDs
                        // keep being polled.
                        UnmarkPid(pidCode);
                    }

                    pids[pidCode].IsSupported = true;
                    // The data must be stored before the freeze-frame read below, because
                    // ReadAllFreezeFrames takes the frame count from this stored payload.
                    pids[pidCode].AddData(RepackFrame(frameIn));

                    if (pidCode == PIDCode.FreezeFrames)
                    {
                        ReadAllFreezeFrames();
                    }
                }

                return true;
            }

            pids[pidCode].IsSupported = false;
            
            return false;
        }

        #endregion

        #region OBD2 commands

        /// <summary>
        /// Odczytanie "ramki zamrozonej" o wybranym numerze.
        /// </summary>
        /// <param name="frameNo">Numer odczytywanej ramki.</param>
        /// <returns></returns>
        public FreezeFrame ReadFreezeFrame(int frameNo)
        {
            // The request code is 0x80 plus the frame number, e.g. frame 2 gives 0x82. The byte
            // cast means only numbers 0 to 127 give distinct codes.
            byte[] checkPidCmd = new byte[] { Commands.RCommand, (byte)(0x80 + frameNo) };

            byte[] frameIn;
            RunCommandAndRead(
                4,
                checkPidCmd,
                out frameIn,
                new byte[] { Commands.RCommand },
                false);

            if (frameIn != null)
            {
                byte[] ffData = RepackFrame(frameIn);

                // Returns null when no reply arrives or RepackFrame rejects it.
                if (ffData != null)
                {
                    return new FreezeFrame(frameNo, ffData);
                }
            }

            return null;
        }

        /// <summary>
        /// Odczytanie "ramek zamroznych" danych diagnostycznych.
        /// </summary>
        /// <returns></returns>
        public bool ReadAllFreezeFrames()
        {
            lock (freezeFramesCollection.SyncRoot)
            {
                // The old frames are cleared first. If the count cannot be read, the collection
                // stays empty and IsReaded keeps its previous value.
                freezeFramesCollection.Clear();
                bool isCountFFRead;
                // The count comes from the data already stored for the FreezeFrames PID, not from
                // a new request.
                int freezeFramesCount = GetFreezeFramesCount(out isCountFFRead);

                if (!isCountFFRead)
                {
                    return false;
                }

                List<FreezeFrame> frames = new List<FreezeFrame>();

                // One request per frame, all made while holding the lock; a frame that fails to
                // read adds a null entry and does not stop the loop.
                for (int i = 0; i < freezeFramesCount; i++)
                {
                    FreezeFrame ff = ReadFreezeFrame(i);
                    frames.Add(ff);
                }

                freezeFramesCollection.AddRange(frames);
                // Marked as read only after all frames have been attempted.
                freezeFramesCollection.IsReaded = true;

                return true;
            }
        }

        /// <summary>
        /// Odczytanie stanu systemu paliwowego.
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        public string GetFuelSystemStatus(out bool result, bool firstFuelSystem)
        {
            // Every getter below follows one pattern. The PID must be supported and hold data, the
            // stored payload must have the exact byte count for that PID, and only then is it
            // converted and result set to true. Otherwise result is false and 0 or an empty string
            // is returned.
            if (pids[PIDCode.FuelSystemStatus].IsSupported && pids[PIDCode.FuelSystemStatus].IsReaded)
            {
                byte[] bytes = pids[PIDCode.FuelSystemStatus].GetData();
                // Two bytes, one status per fuel system; firstFuelSystem selects byte 0 and false
                // selects byte 1.
                if (bytes.Length == 2)
                {
                    result = true;
                    if (firstFuelSystem)
                    {
                        return PIDDataConversions.FuelSystemStatus(bytes[0]);
                    }
                    else
                    {
                        return PIDDataConversions.FuelSystemStatus(bytes[1]);
                    }
                } 
            }
            result = false;
            return string.Empty;
        }

        /// <summary>
        /// Odczytanie obliczonego procentowego obciazenia silnika.
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        public float GetCalculatedEngineLoadValue(out bool result)
        {
            // A single-byte payload is converted by PIDDataConversions. Any other length,
            // including an empty payload, counts as not read.
            if (pids[PIDCode.CalculatedEngineLoadValue].IsSupported && pids[PIDCode.CalculatedEngineLoadValue].IsReaded)
            {
                byte[] bytes = pids[PIDCode.CalculatedEngineLoadValue].GetData();
                if (bytes.Length == 1)
                {
                    result = true;
                    return PIDDataConversions.CalculatedEngineLoadValue(bytes[0]);
                }
            }
            result = false;
            return 0;
        }

        /// <summary>
        /// Odczytanie temperatury plynu chlodzacego.
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        public int GetEngineCoolantTemperature(out bool result)
        {
            if (pids[PIDCode.EngineCoolantTemperature].IsSupported && pids[PIDCode.EngineCoolantTemperature].IsReaded)
            {
                byte[] bytes = pids[PIDCode.EngineCoolantTemperature].GetData();
                if (bytes.Length == 1)
                {
                    result = true;
                    return PIDDataConversions.Temperature(bytes[0]);
                }
            }
            result = false;
            return 0;
        }

        /// <summary>
        /// Odczytanie korekcji krotkoterminowej dla 1 banku.
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        public float GetShortTermFuelBank1(out bool result)
        {
            if (pids[PIDCode.ShortTermFuelBank1].IsSupported && pids[PIDCode.ShortTermFuelBank1].IsReaded)
            {
                byte[] bytes = pids[PIDCode.ShortTermFuelBank1].GetData();
                if (bytes.Length == 1)
                {
                    result = true; 
                    return PIDDataConversions.Correction(bytes[0]);
                }
            }
            result = false;
            return 0;
        }
        
        /// <summary>
        /// Odczytanie korekcji dlugoterminowej dla 1 banku.
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        public float GetLongTermFuelBank1(out bool result)
        {
            if (pids[PIDCode.LongTermFuelBank1].IsSupported && pids[PIDCode.LongTermFuelBank1].IsReaded)
            {
                byte[] bytes = pids[PIDCode.LongTermFuelBank1].GetData();

                if (bytes.Length == 1) 
                {
                    result = true;
                    return PIDDataConversions.Correction(bytes[0]);
                }
            }
            result = false;
            return 0;
        }

        /// <summary>
        /// Odczytanie korekcji krotkoterminowej dla 2 banku.
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        public float GetShortTermFuelBank2(out bool result)
        {
            if (pids[PIDCode.ShortTermFuelBank2].IsSupported && pids[PIDCode.ShortTermFuelBank2].IsReaded)
            {
                byte[] bytes = pids[PIDCode.ShortTermFuelBank2].GetData();
                if (bytes.Length == 1)
                {
                    result = true;
                    return PIDDataConversions.Correction(bytes[0]);
                }
            }
            result = false;
            return 0;
        }

        /// <summary>
        /// Odczytanie korekcji dlugoterminowej dla 2 banku.
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        public float GetLongTermFuelBank2(out bool result)
        {
            if (pids[PIDCode.LongTermFuelBank2].IsSupported && pids[PIDCode.LongTermFuelBank2].IsReaded)
            {
                byte[] bytes = pids[PIDCode.LongTermFuelBank2].GetData();
                if (bytes.Length == 1)
                {
                    result = true;
                    return PIDDataConversions.Correction(bytes[0]);
                }
            }
            result = false;
            return 0;
        }

        /// <summary>
        /// Odczytanie cisnienia paliwa.
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        public int GetFuelPressure(out bool result)
        {
            if (pids[PIDCode.FuelPressure].IsSupported && pids[PIDCode.FuelPressure].IsReaded)
            {
                byte[] bytes = pids[PIDCode.FuelPressure].GetData();
                if (bytes.Length == 1)
                {
                    result = true;
                    return PIDDataConversions.FuelPressure(bytes[0]);
                }
            }
            result = false;
            return 0;
        }

        /// <summary>
        /// Odczytanie ciśnienia absolutnego kolektora dolotowego.
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        public int GetIntakeManifoldAbsPressure(out bool result)
        {
            if (pids[PIDCode.IntakeManifoldAbsPressure].IsSupported && pids[PIDCode.IntakeManifoldAbsPressure].IsReaded)
            {
                byte[] bytes = pids[PIDCode.IntakeManifoldAbsPressure].GetData();
                if (bytes.Length == 1)
                {
                    result = true;
                    return PIDDataConversions.IntakeManifoldAbsPressure(bytes[0]);
                }
            }
            result = false;
            return 0;
        }

        /// <summary>
        /// Odczytanie obrotow silnika.
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        public int GetEngineRPM(out bool result)
        {
            if (pids[PIDCode.EngineRPM].IsSupported && pids[PIDCode.EngineRPM].IsReaded)
            {
                byte[] bytes = pids[PIDCode.EngineRPM].GetData();
                // RPM needs both bytes, so the whole 2-byte array is passed to the conversion.
                if (bytes.Length == 2)
                {
                    result = true;
                    return PIDDataConversions.RPM(bytes);
                }
            }
            result = false;
            return 0;
        }

        /// <summary>
        /// Odczytanie predkosci pojazdu.
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        public int GetVehicleSpeed(out bool result)
        {
            if (pids[PIDCode.VehicleSpeed].IsSupported && pids[PIDCode.VehicleSpeed].IsReaded)
            {
                byte[] bytes = pids[PIDCode.VehicleSpeed].GetData();
                if (bytes.Length == 1)
                {
                    result = true;
                    return PIDDataConversions.Speed(bytes[0]);
                }
            }
            result = false;
            return 0;
        }

        /// <summary>
        /// Odczytanie kata wyprzedzenia zaplonu.
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        public float GetTimingAdvance(out bool result)
        {
            if (pids[PIDCode.TimingAdvance].IsSupported && pids[PIDCode.TimingAdvance].IsReaded)
            {
                byte[] bytes = pids[PIDCode.TimingAdvance].GetData();
                if (bytes.Length == 1)
                {
                    result = true;
                    return PIDDataConversions.TimingAdvance((bytes[0]));
                }
            }
            result = false;
            return 0;
        }

        /// <summary>
        /// Odczytanie temperatury powietrza dolotowego.
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        public int GetIntakeAirTemperature(out bool result)
        {
            if (pids[PIDCode.IntakeAirTemperature].IsSupported && pids[PIDCode.IntakeAirTemperature].IsReaded)
            {
                byte[] bytes = pids[PIDCode.IntakeAirTemperature].GetData();
                if (bytes.Length == 1)
                {
                    result = true;
                    return PIDDataConversions.Temperature(bytes[0]);
                }
            }
            result = false;
            return 0;
        }

        /// <summary>
        /// Odczytanie przeplywu powietrza do gaznkika mierzonego przez MAF.
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        public float GetMAFAirFlowRate(out bool result)
        {
            if (pids[PIDCode.MAFAirFlowRate].IsSupported && pids[PIDCode.MAFAirFlowRate].IsReaded)
            {
                byte[] bytes = pids[PIDCode.MAFAirFlowRate].GetData();
                // Like RPM, the air flow value uses a 2-byte payload passed whole.
                if (bytes.Length == 2)
                {
                    result = true;
                    return PIDDataConversions.MAFAirFlowRate(bytes);
                }
            }
            result = false;
            return 0;
        }

        /// <summary>
        /// Odczytanie procentowego otwarcia przepustnicy.
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        public float GetThrottlePosition(out bool result)
        {
            if (pids[PIDCode.ThrottlePosition].IsSupported && pids[PIDCode.ThrottlePosition].IsReaded)
            {
                byte[] bytes = pids[PIDCode.ThrottlePosition].GetData();
                if (bytes.Length == 1)
                {
                    result = true; 
                    return PIDDataConversions.ThrottlePosition(bytes[0]);
                }
            }
            result = false; 
            return 0;
        }

        /// <summary>
        /// Odczyt statusu pomocniczego dmuchawy.
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        public string GetCommandedSecondaryAirStatus(out bool result)
        {
            if (pids[PIDCode.CommandedSecondaryAirStatus].IsSupported && pids[PIDCode.CommandedSecondaryAirStatus].IsReaded)
            {
                byte[] bytes = pids[PIDCode.CommandedSecondaryAirStatus].GetData();
                if (bytes.Length == 1)
                {
                    result = true;
                    return PIDDataConversions.CommandedSecondaryAirStatus(bytes[0]);
                }
            }
            result = false; 
            return string.Empty;
        }

        /// <summary>
        /// Volatage, correction.
        /// </summary>
        public bool GetOxygenSensorBank1Sensor1(out float voltageValue, out float percentValue)
        {
            if (pids[PIDCode.OxygenSensorBank1Sensor1].IsSupported && pids[PIDCode.OxygenSensorBank1Sensor1].IsReaded)
            {
                byte[] bytes = pids[PIDCode.OxygenSensorBank1Sensor1].GetData();
                // Byte 0 is converted as a voltage and byte 1 as a percentage correction. The
                // remaining seven sensor getters follow the same layout, each with its own PID
                // code.
                if (bytes.Length == 2)
                {
                    voltageValue = PIDDataConversions.Voltage(bytes[0]);
                    percentValue = PIDDataConversions.Correction(bytes[1]);
                    return true;
                }
            }
            voltageValue = 0; 
            percentValue = 0;
            return false;
        }

        public bool GetOxygenSensorBank1Sensor2(out float voltageValue, out float percentValue)
        {
            if (pids[PIDCode.OxygenSensorBank1Sensor2].IsSupported && pids[PIDCode.OxygenSensorBank1Sensor2].IsReaded)
            {
                byte[] bytes = pids[PIDCode.OxygenSensorBank1Sensor2].GetData();
                if (bytes.Length == 2)
                {
                    voltageValue = PIDDataConversions.Voltage(bytes[0]);
                    percentValue = PIDDataConversions.Correction(bytes[1]);
                    return true;
                }
            }
            voltageValue = 0;
            percentValue = 0;
            return false;
        }

        public bool GetOxygenSensorBank1Sensor3(out float voltageValue, out float percentValue)
        {
            if (pids[PIDCode.OxygenSensorBank1Sensor3].IsSupported && pids[PIDCode.OxygenSensorBank1Sensor3].IsReaded)
            {
                byte[] bytes = pids[PIDCode.OxygenSensorBank1Sensor3].GetData();
                if (bytes.Length == 2)
                {
                    voltageValue = PIDDataConversions.Voltage(bytes[0]);
                    percentValue = PIDDataConversions.Correction(bytes[1]);
                    return true;
                }
            }
            voltageValue = 0;
            percentValue = 0;
            return false;
        }

        public bool GetOxygenSensorBank1Sensor4(out float voltageValue, out float percentValue)
        {
            if (pids[PIDCode.OxygenSensorBank1Sensor4].IsSupported && pids[PIDCode.OxygenSensorBank1Sensor4].IsReaded)
            {
                byte[] bytes = pids[PIDCode.OxygenSensorBank1Sensor4].GetData();
                if (bytes.Length == 2)
                {
                    voltageValue = PIDDataConversions.Voltage(bytes[0]);
                    percentValue = PIDDataConversions.Correction(bytes[1]);
                    return true;
                }
            }
            voltageValue = 0;
            percentValue = 0;
            return false;
        }

        public bool GetOxygenSensorBank2Sensor1(out float voltageValue, out float percentValue)
        {
            if (pids[PIDCode.OxygenSensorBank2Sensor1].IsSupported && pids[PIDCode.OxygenSensorBank2Sensor1].IsReaded)
            {
                byte[] bytes = pids[PIDCode.OxygenSensorBank2Sensor1].GetData();
                if (bytes.Length == 2)
                {
                    voltageValue = PIDDataConversions.Voltage(bytes[0]);
                    percentValue = PIDDataConversions.Correction(bytes[1]);
                    return true;
                }
            }
            voltageValue = 0;
            percentValue = 0;
            return false;
        }

        public bool GetOxygenSensorBank2Sensor2(out float voltageValue, out float percentValue)
        {
            if (pids[PIDCode.OxygenSensorBank2Sensor2].IsSupported && pids[PIDCode.OxygenSensorBank2Sensor2].IsReaded)
            {
                byte[] bytes = pids[PIDCode.OxygenSensorBank2Sensor2].GetData();
                if (bytes.Length == 2)
                {
                    voltageValue = PIDDataConversions.Voltage(bytes[0]);
                    percentValue = PIDDataConversions.Correction(bytes[1]);
                    return true;
                }
            }
            voltageValue = 0;
            percentValue = 0;
            return false;
        }

        public bool GetOxygenSensorBank2Sensor3(out float voltageValue, out float percentValue)
        {
            if (pids[PIDCode.OxygenSensorBank2Sensor3].IsSupported && pids[PIDCode.OxygenSensorBank2Sensor3].IsReaded)
            {
                byte[] bytes = pids[PIDCode.OxygenSensorBank2Sensor3].GetData();
                if (bytes.Length == 2)
                {
                    voltageValue = PIDDataConversions.Voltage(bytes[0]);
                    percentValue = PIDDataConversions.Correction(bytes[1]);
                    return true;
                }
            }
            voltageValue = 0;
            percentValue = 0;
            return false;
        }

        public bool GetOxygenSensorBank2Sensor4(out float voltageValue, out float percentValue)
        {
            if (pids[PIDCode.OxygenSensorBank2Sensor4].IsSupported && pids[PIDCode.OxygenSensorBank2Sensor4].IsReaded)
            {
                byte[] bytes = pids[PIDCode.OxygenSensorBank2Sensor4].GetData();
                if (bytes.Length == 2)
                {
                    voltageValue = PIDDataConversions.Voltage(bytes[0]);
                    percentValue = PIDDataConversions.Correction(bytes[1]);
                    return true;
                }
            }
            voltageValue = 0;
            percentValue = 0;
            return false;
        }

        /// <summary>
        /// Tablica czterocyfrowych kodow bledow.
        /// </summary>
        public string[] GetErrorCodes(out bool result)
        {
            // Unlike the other getters, this one returns null rather than an empty value when it
            // fails.
            if (pids[PIDCode.ReadError].IsSupported && pids[PIDCode.ReadError].IsReaded)
            {
                byte[] bytes = pids[PIDCode.ReadError].GetData();
                // An empty or odd-length payload is rejected: 6 bytes pass, 5 do not.
                if (bytes.Length == 0 || (bytes.Length % 2) != 0)
                {
                    result = false;
                    return null;
                }
                result = true;
                return PIDDataConversions.ErrorCodes(bytes);
            }

            result = false;
            return null;
        }

        public string GetVIN(out bool result)
        {
            if (pids[PIDCode.VIN].IsSupported && pids[PIDCode.VIN].IsReaded)
            {
                byte[] bytes = pids[PIDCode.VIN].GetData();
                // Only a payload of exactly 20 bytes is converted.
                if (bytes.Length == 20)
                {
                    result = true;
                    return PIDDataConversions.VIN(bytes);
                }
            }
            result = false;
            return string.Empty;
        }

        /// <summary>
        /// Liczba aktualnie dostepnych "ramek zamroznych".
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        public int GetFreezeFramesCount(out bool result)
        {
            if (pids[PIDCode.FreezeFrames].IsSupported && pids[PIDCode.FreezeFrames].IsReaded)
            {
                byte[] bytes = pids[PIDCode.FreezeFrames].GetData();
                // The count is one raw byte, 0 to 255, returned without conversion.
                // ReadAllFreezeFrames uses it as its loop bound.
                if (bytes.Length == 1)
                {
                    result = true; 
                    return bytes[0];
                }
            }
            result = false; 
            return 0;
        }

        #endregion

        #region Private Classes

        /// <summary>
        /// Klasa reprezentujaca kolejke PIDow wybranych do wizualizacji.
        /// </summary>
        private class PIDsQueue
        {
            /// <summary>
            /// Delegata oznaczajaca PID
            /// </summary>
            /// <param name="code"></param>
            public delegate void MarkUnmarkPIDDelegate(PIDCode code);
            /// <summary>
            /// Fixed at construction; values below 3 are raised to 3.
            /// </summary>
            private readonly int capacity;

            /// <summary>
            /// Kept in insertion order. Index 0 is the oldest entry and the first one evicted by
            /// Add.
            /// </summary>
            private List<PIDCode> queue = new List<PIDCode>();

            /// <summary>
            /// Invoked after a code is appended, and after a non-auto code is removed or dropped by
            /// SaveOnlyLastMarked. Both are null-checked, so the queue also works without
            /// callbacks.
            /// </summary>
            public MarkUnmarkPIDDelegate MarkPID;
            public MarkUnmarkPIDDelegate UnmarkPID;

            public PIDsQueue(int capacity)
            {
                // A capacity below 3 is logged silently and raised to 3.
                if (capacity < 3)
                {
                    string errorMessage = "Za maly rozmiar kolejki(" + capacity + ")!";
                    Logger.LogTraceMessage(errorMessage, NotificationType.Silent, true);
                    capacity = 3;
                }

                this.capacity = capacity;
            }

            /// <summary>
            /// Aktualna kolejka PIDow odczytywanych i wyswietlanych.
            /// </summary>
            public List<PIDCode> Queue
            {
                get
                {
                    return new List<PIDCode>(queue);
                }
            }

            /// <summary>
            /// Dodanie PIDa do kolejki. Jesli zostanie przekroczon rozmia kolejki
            /// i nie wszystkie PIDy sa automatycznie odznaczane, to usuwany jest
            /// pierwszy pid z kolejki.
            /// </summary>
            /// <param name="code"></param>
            public void Add(PIDCode code)
            {
                // Duplicates are ignored, and MarkPID is not called a second time.
                if (queue.Contains(code))
                    return;

                // Eviction happens only when the queue is full and its head is an ordinary PID. If
                // the head is auto-unmarked, the new code is appended and the queue grows past
                // capacity.
                if (queue.Count + 1 > capacity && !IsPIDAutoUnmarked(queue[0])) // Jezeli przekroczymy pojemnosc kolejki.
                {
                    int count = 0;
                    foreach (PIDCode currentPID in queue)
                    {
                        if (IsPIDAutoUnmarked(currentPID))
                            count++;
                    }

                    // If at most one entry is an ordinary PID, index 1 is removed so the head
                    // survives. For example, [RPM, ReadError, FreezeFrames, VIN] loses ReadError.
                    // Otherwise the oldest entry goes, e.g. [A, B, C, D] loses A.
                    if (count + 1 >= queue.Count)
                    {
                        queue.RemoveAt(1);
                    }
                    else
                    {
                        queue.RemoveAt(0);
                    }
                }

                queue.Add(code);

                // Marks the new code even when it was appended past capacity.
                if (MarkPID != null)
                    MarkPID(code);
            }

            /// <summary>
            /// Usuwanie PIDa z kolejki.
            /// </summary>
            /// <param name="code"></param>
            public void Remove(PIDCode code)
            {
                // Auto-unmarked codes leave the list directly without a callback, since UnmarkPid
                // would ignore them anyway.
                if (IsPIDAutoUnmarked(code))
                {
                    queue.Remove(code);
                    return;
                }

                // Starts at 1, so the check below succeeds only when more than one ordinary PID is
                // queued. For example, [A, ReadError] keeps A, while [A, B, ReadError] lets A go
                // and unmarks it.
                int count = 1;

                foreach (PIDCode currentPid in queue)
                {
                    if (IsPIDAutoUnmarked(currentPid))
                        count++;
                }

                if (queue.Count > count)
                {
                    queue.Remove(code);

                    if (UnmarkPID != null)
                        UnmarkPID(code);
                }
            }

            /// <summary>
            /// Zapisanie ostatniego PIDa z kolejki w celu zastapi
            /// nim wszystkich pozostalych PIDow
            /// </summary>
            public PIDCode SaveOnlyLastMarked()
            {
                // An empty queue returns None and leaves the queue empty.
                if (queue.Count == 0)
                {
                    return PIDCode.None;
                }

                // Picks the newest ordinary PID. If every entry is auto-unmarked, FindLast yields
                // the enum's default value, and that value becomes the only entry.
                PIDCode lastPID = queue.FindLast(pid => !IsPIDAutoUnmarked(pid));
                
                // Every other entry is passed to UnmarkPID, including auto-unmarked codes, which
                // the outer UnmarkPid then skips.
                if (UnmarkPID != null)
                    foreach (PIDCode pid in queue)
                    {
                        if (pid != lastPID)
                            UnmarkPID(pid);
                    }

                // Whatever was queued, the queue afterwards holds exactly one code.
                queue.Clear();
                queue.Add(lastPID);

                return lastPID;
                
            }

            /// <summary>
            /// Wyczyszczenie kolejki z PIDow.
            /// </summary>
            public void Clear()
            {
                // Only empties the list; no callbacks are made.
                queue.Clear();
            }

            /// <summary>
            /// Czy dany PID jest automatycznie odznaczany po wyslaniu zapytania.
            /// </summary>
            /// <param name="pidCode"></param>
            /// <returns></returns>
            public bool IsPIDAutoUnmarked(PIDCode pidCode)
            {
                // The same seven codes as the outer IsPIDAutoUnmarked. The two lists are separate,
                // so changing one does not change the other.
                if (pidCode == PIDCode.None ||
                    pidCode == PIDCode.MonitorStatus ||
                    pidCode == PIDCode.OxygenSensorPresent ||
                    pidCode == PIDCode.ClearError ||
                    pidCode == PIDCode.ReadError ||
                    pidCode == PIDCode.VIN ||
                    pidCode == PIDCode.FreezeFrames
                    )
                {
                    return true;
                }

                return false;
            }

        }

        #endregion
    }
}
