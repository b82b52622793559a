/*
 * Reads one visualization frame from the device and exposes its raw words as scaled readings and
 * decoded flags. GetAllData runs the read. FillDataStructure then turns the reply bytes into 96
 * 16-bit words and copies them back to front into the structure's buffer under _structureLocker,
 * after which every property reads the new values. Conversions turns the raw values into
 * milliseconds, pressures and voltages. The HardStates, _BG, Errors and injector bitmasks are
 * split into booleans, which the helper methods combine into injector states, error codes,
 * emulator bits, chart positions, fuel levels and lambda percentages. Only NozzleValue keeps state
 * across calls, a ten-sample history.
 */
using System;
using System.Collections.Generic;

using GalviVia.Data.DataStructures;
using GalviVia.Data.Errors;
using GalviVia.AppDiagnostics;
using InjectorState = TorriRia.State;

namespace GalviVia.Data.DataOperations
{
    internal class VisualizationEntity : AbstractDataEntity<Visualization>
    {
        /// <summary>
        /// Held for callers through ActualError; in this class only that setter changes it.
        /// </summary>
        private Error actualError = new Error();
        /// <summary>
        /// These two values are only stored and returned through PreviousRpmPostion and
        /// PreviousInjectorTimePosition; nothing in this class compares them with the current
        /// positions.
        /// </summary>
        private int _previousRpmPosition = 0;
        private int _previousInjectorTimePosition = 0;

        /// <summary>
        /// Parallel histories filled only by NozzleValue; they gain and lose an entry together, so
        /// they always have the same length, at most 10.
        /// </summary>
        private List<float> gasInjectorTimes = new List<float>();
        private List<float> injectorsDifferenceTimes = new List<float>();

        #region crudy

        public override void GetAllData()
        {
            // The reply is 195 bytes long, of which FillDataStructure uses bytes 1 to 192.
            _bytesToRead = 195;
            RunCommandAndRead(Commands.GetVizualizationData, Commands.GetVizualizationData);
        }

        protected override unsafe void FillDataStructure()
        {
            byte[] helpTable = new byte[2];
            ushort[] shortTable = new ushort[96];
            int i;
            int j;
            // Both branches build each word with the first byte high and the second byte low, so
            // reply bytes 0x12 then 0x34 give 0x1234 on any machine. Only where the bytes go in
            // helpTable differs.
            if (BitConverter.IsLittleEndian)
            {
                i = 1;
                // Words are stored back to front: the word from reply bytes 1 and 2 goes to
                // shortTable[95], and the one from bytes 191 and 192 goes to shortTable[0].
                j = shortTable.Length - 1;
                while (i < 193)
                {
                    helpTable[0] = _readBuffer[i + 1];
                    helpTable[1] = _readBuffer[i];
                    shortTable[j] = BitConverter.ToUInt16(helpTable, 0);
                    i += 2;
                    j -= 1;
                }
            }
            else
            {
                i = 1;
                j = shortTable.Length - 1;
                while (i < 193)
                {
                    helpTable[0] = _readBuffer[i];
                    helpTable[1] = _readBuffer[i + 1];
                    shortTable[j] = BitConverter.ToUInt16(helpTable, 0);
                    i += 2;
                    j -= 1;
                }
            }

            // Only the copy into the shared structure is locked. Parsing into shortTable happens
            // before, so the lock is held briefly, and code taking the same lock never meets a
            // half-copied frame.
            lock (_structureLocker)
            {
                fixed (ushort* p_buffer = &_dataStructure._buffer[0])
                {
                    ushort* p_helpBuffer = p_buffer;
                    foreach (ushort localElement in shortTable)
                    {
                        *p_helpBuffer++ = localElement;
                    }
                }
            }
        }

        #endregion

        #region wlasciwosci

        /// <summary>
        /// Each petrol injector time is its raw word turned into milliseconds by
        /// Conversions.UnsignedIntToMiliseconds.
        /// </summary>
        public float wB_1
        {
            get { return Conversions.UnsignedIntToMiliseconds(this._dataStructure.wB_1); }
        }
        public float wB_2
        {
            get { return Conversions.UnsignedIntToMiliseconds(this._dataStructure.wB_2); }
        }
        public float wB_3
        {
            get { return Conversions.UnsignedIntToMiliseconds(this._dataStructure.wB_3); }
        }
        public float wB_4
        {
            get { return Conversions.UnsignedIntToMiliseconds(this._dataStructure.wB_4); }
        }
        public float wB_5
        {
            get { return Conversions.UnsignedIntToMiliseconds(this._dataStructure.wB_5); }
        }
        public float wB_6
        {
            get { return Conversions.UnsignedIntToMiliseconds(this._dataStructure.wB_6); }
        }
        public float wB_7
        {
            get { return Conversions.UnsignedIntToMiliseconds(this._dataStructure.wB_7); }
        }
        public float wB_8
        {
            get { return Conversions.UnsignedIntToMiliseconds(this._dataStructure.wB_8); }
        }
        /// <summary>
        /// Each gas injector time reads as zero unless its matching PkEm flag in HardStates is set;
        /// wGv_n always pairs with PkEm_n.
        /// </summary>
        public float wGv_1
        {
            get
            {
                if (this.PkEm1)
                {
                    return Conversions.UnsignedIntToMiliseconds(this._dataStructure.wGv_1);
                }
                else
                {
                    return 0f;
                }
            }
        }
        public float wGv_2
        {
            get
            {
                if (this.PkEm2)
                {
                    return Conversions.UnsignedIntToMiliseconds(this._dataStructure.wGv_2);
                }
                else
                {
                    return 0f;
                }
            }
        }
        public float wGv_3
        {
            get
            {
                if (this.PkEm3)
                {
                    return Conversions.UnsignedIntToMiliseconds(this._dataStructure.wGv_3);

                }
                else
                {
                    return 0f;
                }
            }
        }
        public float wGv_4
        {
            get
            {
                if (this.PkEm4)
                {
                    return Conversions.UnsignedIntToMiliseconds(this._dataStructure.wGv_4);

                }
                else
                {
                    return 0f;
                }
            }
        }
        public float wGv_5
        {
            get
            {
                if (this.PkEm5)
                {
                    return Conversions.UnsignedIntToMiliseconds(this._dataStructure.wGv_5);
                }
                else
                {
                    return 0f;
                }
            }
        }
        public float wGv_6
        {
            get
            {
                if (this.PkEm6)
                {
                    return Conversions.UnsignedIntToMiliseconds(this._dataStructure.wGv_6);
                }
                else
                {
                    return 0f;
                }
            }
        }
        public float wGv_7
        {
            get
            {
                if (this.PkEm7)
                {
                    return Conversions.UnsignedIntToMiliseconds(this._dataStructure.wGv_7);
                }
                else
                {
                    return 0f;
                }
            }
        }
        public float wGv_8
        {
            get
            {
                if (this.PkEm8)
                {
                    return Conversions.UnsignedIntToMiliseconds(this._dataStructure.wGv_8);
                }
                else
                {
                    return 0f;
                }
            }
        }
        public short TEMP_R
        {
            get { return _dataStructure.TEMP_R; }
        }
        public short TEMP_G
        {
            get { return _dataStructure.TEMP_G; }
        }
        public float poziomFiltrowany
        {
            // The raw word is scaled by 0.0012, so a raw 1000 gives 1.2.
            get { return (float)_dataStructure.poziomFiltrowany * 0.0012f; }
        }
        public float PSYS_BIN
        {
            get { return Conversions.IntToPressure(_dataStructure.PSYS_BIN, false); }
        }
        public float Lambda2
        {
            get { return Conversions.IntToVoltage((short)_dataStructure.Lambda2); }
        }
        public float Lambda1
        {
            get { return Conversions.IntToVoltage((short)_dataStructure.Lambda1); }
        }
        public float SubPressure
        {
            get { return Conversions.IntToSubpressure(_dataStructure.SubPressure); }
        }
        public ushort Errors
        {
            get { return (ushort)_dataStructure._errors; }
        }
        //Bity gaszacych wtryskiwaczy na benzynie
        public ushort OffInjectors
        {
            get { return (ushort)_dataStructure._injectors; }
        }
        //Wskazanie wtryskiwacza na ktorym na pewno wystepuje blad
        public ushort InjectorsErrors
        {
            get { return (ushort)_dataStructure._injectorsError; }
        }
        /// <summary>
        /// Raw bitmask whose bits are tested by the PkEm, StacIn and OBDCONNECT flags and by the
        /// per-injector checks below.
        /// </summary>
        public ushort HardStates
        {
            get { return (ushort)_dataStructure._hardStates; }
        }

        ///Wlasciwosc logiczna dla sterownika PetrolEmulatora1
        public Boolean PkEm1
        {
            get
            {
                // Each PkEm flag tests one named HardStates bit, while CheckInjectorOnGas and
                // SwitchOnEmulators test the same word by plain bit position 1 << index.
                return Convert.ToBoolean((ushort)(HardStates & (ushort)DataStructures.HardStates.PkEm1));
            }
        }

        ///Wlasciwosc logiczna dla sterownika PetrolEmulatora2
        public Boolean PkEm2
        {
            get
            {
                return Convert.ToBoolean((ushort)(HardStates & (ushort)DataStructures.HardStates.PkEm2));
            }
        }
        ///Wlasciwosc logiczna dla sterownika PetrolEmulatora3
        public Boolean PkEm3
        {
            get
            {
                return Convert.ToBoolean((ushort)(HardStates & (ushort)DataStructures.HardStates.PkEm3));
            }
        }

        ///Wlasciwosc logiczna dla sterownika PetrolEmulatora4
        public Boolean PkEm4
        {
            get
            {
                return Convert.ToBoolean((ushort)(HardStates & (ushort)DataStructures.HardStates.PkEm4));
            }
        }

        ///Wlasciwosc logiczna dla sterownika PetrolEmulatora5
        public Boolean PkEm5
        {
            get
            { 
                return Convert.ToBoolean((ushort)(HardStates & (ushort)DataStructures.HardStates.PkEm5));
            }
        }

        ///Wlasciwosc logiczna dla sterownika PetrolEmulatora6
        public Boolean PkEm6
        {
            get
            {
                return Convert.ToBoolean((ushort)(HardStates & (ushort)DataStructures.HardStates.PkEm6));
            }
        }

        ///Wlasciwosc logiczna dla sterownika PetrolEmulatora7
        public Boolean PkEm7
        {
            get
            {
                return Convert.ToBoolean((ushort)(HardStates & (ushort)DataStructures.HardStates.PkEm7));
            }
        }
        
        ///Wlasciwosc logiczna dla sterownika PetrolEmulatora8
        public Boolean PkEm8
        {
            get
            {
                return Convert.ToBoolean((ushort)(HardStates & (ushort)DataStructures.HardStates.PkEm8));
            }
        }
        ///Wlasciwosc logiczna dla sterownika StacIn
        public Boolean StacIn
        {
            get
            {
                return Convert.ToBoolean((ushort)(HardStates & (ushort)DataStructures.HardStates.StacIn));
            }
        }

        ///Wlasciwosc logiczna dla sterownika OBDCONNECT
        public Boolean OBDCONNECT
        {
            get
            {
                return Convert.ToBoolean((ushort)(HardStates & (ushort)DataStructures.HardStates.OBDCONNECT));
            }
        }

        //Stan flag algorytmu przejmujacego sterowanie przez aparature LPG dla poszczegolnych wtryskiwaczy
        public ushort _BG
        {
            // Raw bitmask whose bits are tested by AUTO, PETROL and LPG and masked by SwitchState.
            get { return (ushort)_dataStructure._BG; }
        }

        ///Flaga Automatyczne przejmowanie sterowania przez aparature gazowa
        public Boolean AUTO
        {
            get
            {
                return Convert.ToBoolean((ushort)(_BG & (ushort)BGV.AUTO));
            }
        }

        ///Flaga sterowania klasyczna stacja benzynowa
        public Boolean PETROL
        {
            get
            {
                return Convert.ToBoolean((ushort)(_BG & (ushort)BGV.PETROL));
            }
        }

        ///Flaga sterowania klasyczna LPG
        public Boolean LPG
        {
            get
            {
                return Convert.ToBoolean((ushort)(_BG & (ushort)BGV.LPG));
            }
        }
        public string SwitchState
        {
            get
            {
                // Keeps only bits 6 to 8 of _BG (448 is 0x1C0) and returns the BGV name of that
                // masked value.
                return ((BGV)(ushort)(_BG & 448)).ToString();
            }
        }
        public float DeltaSysDec
        {
            // The raw word is scaled by 0.001, so a raw 2500 gives 2.5.
            get { return (float)_dataStructure.DeltaSysDec * 0.001f; }
        }

        //Emulatory aktywne
        public ushort EnEmu
        {
            get { return (ushort)_dataStructure._enEmu; }
        }
        #endregion
        //identyfikacja poziomu na szklanej butli  
        public int GasFuelLevel(Boolean reserveGlass, float level1, float level2, float level3, float level4)
        {
            // Without reserveGlass the thresholds are taken as falling. A level at or above level1
            // gives 0, and each lower band adds one, down to 4. With levels 4, 3, 2, 1 and a
            // filtered level of 2.5, the level is at most 3 and above 2, so the result is 2.
            if (!reserveGlass)
            {
                if (this.poziomFiltrowany >= level1)
                {
                    return 0;
                }
                else if (this.poziomFiltrowany < level1 && this.poziomFiltrowany > level2)
                {
                    return 1;
                }
                else if (this.poziomFiltrowany <= level2 && this.poziomFiltrowany > level3)
                {
                    return 2;
                }
                else if (this.poziomFiltrowany <= level3 && this.poziomFiltrowany > level4)
                {
                    return 3;
                }
                else
                {
                    return 4;
                }
            }
            else
            {
                // With reserveGlass the thresholds are taken as rising. Below level1 gives 0, and
                // each higher band adds one; at or above level4 gives 4. With levels 1, 2, 3, 4 a
                // filtered level of 2.5 gives 2.
                if (this.poziomFiltrowany < level1)
                {
                    return 0;
                }
                else if (this.poziomFiltrowany >= level1 && this.poziomFiltrowany < level2)
                {
                    return 1;
                }
                else if (this.poziomFiltrowany >= level2 && this.poziomFiltrowany < level3)
                {
                    return 2;
                }
                else if (this.poziomFiltrowany >= level3 && this.poziomFiltrowany < level4)
                {
                    return 3;
                }
                else return 4;
            }

        }
        //przeliczenia
        public UInt16 Rpm(UInt16 cylinderType)
        {
            // cylinderType is passed unchanged to Conversions.IntToRpm, which scales the raw rpm
            // word.
            return Conversions.IntToRpm(_dataStructure.rpm, cylinderType);
        }

        /// <summary>
        /// Every call adds one sample of injector 1 and, once 10 are held, drops the oldest first,
        /// so each call also shifts later results. The result is the mean gas time plus the mean of
        /// gas minus petrol time. Gas samples 5 and 7 with petrol 4 and 6 give 6 + 1 = 7. While
        /// PkEm1 is clear, wGv_1 is 0 and those zeros enter both averages.
        /// </summary>
        public Single NozzleValue()
        {
            if (this.gasInjectorTimes.Count >= 10)
            {
                this.gasInjectorTimes.RemoveAt(0);
                this.injectorsDifferenceTimes.RemoveAt(0);
            }
            this.gasInjectorTimes.Add(this.wGv_1);
            this.injectorsDifferenceTimes.Add(this.wGv_1-this.wB_1);
            Single avGasInjectorTime = 0;
            Single avDifferenceInj=0;
            for (int i = 0; i < this.gasInjectorTimes.Count; i++)
            {
                avGasInjectorTime += this.gasInjectorTimes[i];
                avDifferenceInj += this.injectorsDifferenceTimes[i];
            }
            return avGasInjectorTime / this.gasInjectorTimes.Count + avDifferenceInj / this.injectorsDifferenceTimes.Count;
        }

        public int GetRpmPosition(List<UInt16> xCharacteristicPoints, UInt16 cylinderType)
        {
           
            // Returns the index of the first of the first six thresholds that lies above the
            // current rpm, or 6 when rpm reaches all of them. The list must hold at least six
            // entries. With thresholds 1000 to 6000 in steps of 1000 and an rpm of 2500, the
            // result is 2.
            int actualRpm = Rpm(cylinderType);
              int i= 0;
              for (i=0; i < 6; i++)
              {
                  if (actualRpm < xCharacteristicPoints[i])
                  {
                      
                      return i;
                  }

              }
              

              return i;
        }
        public int GetInjectorTimePosition(List<Single> yCharacteristicPoints)
        {
         // Only injector 1's petrol time is used. The same search runs over the first 11
         // thresholds and returns 11 when the time reaches all of them, so the list needs at least
         // 11 entries.
         Single injectorTime = this.wB_1;
            int i = 0;
        
        for (i = 0; i < 11; i++)
            {
                if (injectorTime < yCharacteristicPoints[i])
                {

                    return i;
                }

            }

            return i;
        }

        public Single GetInjectorTimeValue(int index, Boolean petrolInjector)
        {
           
            // Index 0 to 7 selects injector 1 to 8, with gas times following the PkEm rule of
            // wGv_n. Any other index is logged and gives 0.
            switch (index)
            {
                case 0:
                    if (petrolInjector)
                        return this.wB_1;
                    else
                        return this.wGv_1;
                case 1:
                    if (petrolInjector)
                        return this.wB_2;
                    else
                        return this.wGv_2;
                case 2:
                    if (petrolInjector) 
                        return this.wB_3;
                    else
                        return this.wGv_3;
                case 3:
                    if (petrolInjector)
                        return this.wB_4;
                    else
                        return this.wGv_4;
                case 4:
                    if (petrolInjector)
                        return this.wB_5;
                    else
                        return this.wGv_5;
                case 5:
                    if (petrolInjector)
                        return this.wB_6;
                    else
                        return this.wGv_6;
                case 6:
                    if (petrolInjector)
                        return this.wB_7;
                    else
                        return this.wGv_7;
                case 7:
                    if (petrolInjector ) 
                        return this.wB_8;
                    else 
                        return this.wGv_8;
                default:
                    string msg = "Indeks jest poza zakresem!(" + index.ToString() + ")";
                    Logger.LogTraceMessage(msg, NotificationType.Silent, true);
                    return 0;
            }
        }

        public int PreviousRpmPostion
        {
            get
            {
                return _previousRpmPosition;
            }
            set
            {
                _previousRpmPosition = value;
            }
        }
        public int PreviousInjectorTimePosition
        {
            get
            {
                return _previousInjectorTimePosition;
            }
            set
            {
                _previousInjectorTimePosition = value;
            }
        }
        public Error ActualError
        {
            get
            {
                return actualError;
            }
            set
            {
                actualError = value;
            }
        }
        public void SwitchOnEmulators(int emulatorNo, Boolean petrol, ref ushort emulators)
        {
        
            // Out-of-range emulator numbers are logged and leave the emulators bitmask unchanged.
            if (emulatorNo < 0 || emulatorNo >= GlobalConst.MaximumInjectorsCount)
            {
                String msg = "Indeks jest poza zakresem!(" + emulatorNo.ToString() + ")";
                Logger.LogTraceMessage(msg, NotificationType.Silent, true);
                return;
            }

            ushort hard_s = this.HardStates;
            ushort inj_s = this.OffInjectors;
            Boolean jumpChange = false;

            // jumpChange is true when the injector's HardStates bit is clear; otherwise it takes
            // the injector's OffInjectors bit.
            if (!Convert.ToBoolean((ushort)(hard_s & (1 << emulatorNo))))
            {
                jumpChange = true;
            }
            else
            {
                jumpChange = Convert.ToBoolean((ushort)(inj_s & (1<<emulatorNo)));
            }
                
            //zmiana stanu zworek jeżeli jest to wymagane i różni sie od tego co zostalo wybrane w emulatorach 
            if (petrol != jumpChange)
            {
                // The bit in emulators is toggled only when petrol differs from jumpChange and the
                // bit itself differs from petrol, so after the XOR the bit equals petrol. For
                // example, with emulatorNo 2, petrol true, HardStates bit 2 set and OffInjectors
                // bit 2 clear, jumpChange is false; if emulators bit 2 is clear, it gets set.
                if ((petrol != Convert.ToBoolean((ushort)emulators & (1 << emulatorNo))))
                {

                    emulators = (ushort)(emulators ^ (ushort)((1 << emulatorNo)));
                }
            }
        }
        public Boolean CheckGasInjector(int index)
        {
            if (index < 0 || index >= GlobalConst.MaximumInjectorsCount)
            {
                String msg = "Indeks jest poza zakresem!(" + index.ToString() + ")";
                Logger.LogTraceMessage(msg, NotificationType.Silent, true);
                return false;
            }

            // A clear OffInjectors bit for the injector makes this true.
            return !Convert.ToBoolean((ushort)(OffInjectors & (1 << index)));
        }

        public Boolean CheckInjectorOnGas(int index)
        {
            if (index < 0 || index >= GlobalConst.MaximumInjectorsCount)
            {
                String msg = "Indeks jest poza zakresem!(" + index.ToString() + ")";
                Logger.LogTraceMessage(msg, NotificationType.Silent, true);
                return false;
            }

            return Convert.ToBoolean((ushort)(HardStates & (1<<index)));
        }
        public InjectorState CheckInjectorState(int index)
        {
            if (index < 0 || index >= GlobalConst.MaximumInjectorsCount)
            {
                String msg = "Indeks jest poza zakresem!(" + index.ToString() + ")";
                Logger.LogTraceMessage(msg, NotificationType.Silent, true);
                return InjectorState.Off;
            }

            // When the HardStates bit and the OffInjectors bit are both set, the result is Off.
            // When HardStates is set and OffInjectors is clear, the result is Gas. A clear
            // HardStates bit gives Petrol whatever OffInjectors holds.
            Boolean no = CheckGasInjector(index);
            Boolean pk = CheckInjectorOnGas(index);
            if (!no)
            {
                if (pk)
                    return InjectorState.Off;
            }
            if (no)
            {
                if (pk)
                    return InjectorState.Gas;
            }
            if (!pk)
                return InjectorState.Petrol;
            return InjectorState.Off;
        }

        private Boolean ErrorOccured()
        {
            return Convert.ToBoolean(Errors);
        }
        public Error GetError()
        {
            Error error = new Error();
                if(ErrorOccured())
                {
                    ushort errorsBuffer = Errors;
                    
                    // Only bits 0 to 11 of Errors are searched, and the lowest set one wins, its
                    // bit position used directly as the ErrorCode value. If only higher bits are
                    // set, the code keeps the value given by new Error().
                    for (int i = 0; i < 12; i++)
                    {
                        if (Convert.ToBoolean(errorsBuffer & (ushort)(1 << i)))
                        {
                            error.Code = (ErrorCode)i;
                            break;
                        }
                    }
                    if (error.Code == ErrorCode.GasInjectorError ||error.Code==ErrorCode.PetrolInjectorError)
                    {
                        ushort injectors = InjectorsErrors;
                        // Scans twice MaximumInjectorsCount bits of InjectorsErrors and folds the
                        // lowest set bit into 0 to 7 with i % 8, so bit 10 and bit 2 both give
                        // injector 2.
                        for (int i = 0; i < GlobalConst.MaximumInjectorsCount * 2; i++)
                        {
                            if (Convert.ToBoolean(injectors & (1 << i)))
                            {
                                error.InjectorNo = (i % 8);
                                break;
                            }
                        }
                    }
                    
                }
                return error;
        }

        public Single GetLambdaPercentValue(int lambdaType, Boolean secondLambda)
        {
            Single minValue;
            Single maxValue;
            // Each type sets the value that maps to 0 percent (minValue) and to 100 percent
            // (maxValue); an unknown type is logged and gives 0.
            switch (lambdaType)
            {
                case (int)LambdaType.NarrowBand:
                    minValue = 0f;
                    maxValue = 1f;
                    break;
                case (int)LambdaType.WideBand1:
                    minValue = 0.8f;
                    maxValue = 1.6f;
                    break;
                case (int)LambdaType.WideBand2:
                    minValue = 1.5f;
                    maxValue = 4f;
                    break;
                case (int)LambdaType.WideBand3:
                    minValue = 0f;
                    maxValue = 5f;
                    break;
                case (int)LambdaType.ReversePolarization:
                    minValue = 1f;
                    maxValue = 0f;
                    break;
                case (int)LambdaType.NegativePolarization:
                    minValue = 5f;
                    maxValue = 0f;
                    break;
                default:
                    string msg = "Bledny parametr(" + lambdaType.ToString() + ")";
                    Logger.LogTraceMessage(msg, NotificationType.Silent,true);
                    return 0;
            }
            // The result is not clamped to 0 to 100. For ReversePolarization the range runs from 1
            // down to 0, so a reading of 0.25 gives (0.25 - 1) * 100 / (0 - 1) = 75. For WideBand1
            // a reading of 1.2 gives (1.2 - 0.8) * 100 / 0.8 = 50.
            if (!secondLambda)
                return ((Lambda1 - minValue) * 100) / (maxValue - minValue);
            else
                return ((Lambda2 - minValue) * 100) / (maxValue - minValue);

        }
    }
}
