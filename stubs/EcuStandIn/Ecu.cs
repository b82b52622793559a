// Stand-in for the ECU device: the state it keeps and the answers it gives. Not the device: a
// plain model made from what the program sends and parses, so that the program's own code runs.
//
// Raw units, as the program's Conversions reads them: times in ticks of 1/480 ms, rpm in steps
// of 16 rpm (ignition kind 0), pressures and lambda voltages in 5 V / 1023 steps (1 V = 1 bar),
// manifold pressure as 5 * raw / 2046 + 0.1 bar, temperatures in degrees C.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace EcuStandIn
{
    /// <summary>
    /// Models an ECU and its OBD interface adapter behind one lock. Control applies test commands
    /// such as engine state, mute, adapter presence, faults and trouble codes. Answer sends
    /// four-byte frames to the adapter and all other frames to the ECU command set, returning a
    /// checksummed reply, or null for writes and while muted. Both call Tick unless muted, which
    /// moves rpm, temperatures and pressure toward the engine state's targets, decides the gas
    /// switch-over from RAM settings, counts work time into RAM words 45-48 and samples the vacuum
    /// maps while mapping is on. Writes to RAM word 1 or words 45-48 also change the fuel mode or
    /// the counters.
    /// </summary>
    class Ecu
    {
        // Sequel; 4 injectors (0x46) unless ECU_CYLINDERS=8 asks for the 8-injector unit (0x86).
        static readonly byte HardwareId = (byte)(Environment.GetEnvironmentVariable("ECU_CYLINDERS") == "8" ? 0x86 : 0x46);
        const byte SoftwareId = 60;
        static readonly int Cylinders = HardwareId >> 4;
        const double TicksPerMs = 480;
        const byte CarProtocol = 7;         // the adapter's KWP 2000 fast; hard-OBD type 0
        const string Vin = "ZZZSTANDIN0000001";

        readonly object sync = new object();
        readonly Random random = new Random();

        // Settings: EEPROM and working RAM words, the second block, the maps.
        readonly ushort[] eeprom = new ushort[128];
        readonly ushort[] ram = new ushort[128];
        readonly ushort[] eeprom2 = new ushort[16];
        readonly ushort[] mapPoints = new ushort[17];      // 6 rpm points, 11 injection-time points
        readonly byte[] standardMap = new byte[12];         // enrichment + 100
        readonly byte[] advancedMap = new byte[84];         // 12 rows x 7 rpm columns, enrichment + 100
        readonly byte[] gasTempPoints = new byte[5];
        readonly byte[] gasTempValues = new byte[6];        // enrichment + 100
        readonly byte[] differentialMap = new byte[24];     // 8 enrichments, 8 shift words
        readonly ushort[] gasVacuumMap = new ushort[128];   // 64 injection times, 64 vacuums
        readonly ushort[] petrolVacuumMap = new ushort[128];

        // Error log: codes and minute stamps, and the ECU's life in minutes.
        readonly List<KeyValuePair<byte, int>> errorLog = new List<KeyValuePair<byte, int>>();
        double lifeMinutes = 480000;

        // Engine and outputs.
        enum Engine { Stopped, Idle, Running }
        Engine engine = Engine.Idle;
        bool muted, adapterAbsent;
        ushort faults;                      // current faults: bits 0-11, as the 'fault' line sets them
        bool gasLatched = true;             // switch-over conditions met since the engine started
        double gasWantedAt = -10;           // when gas was last requested, for the switch-over delay
        bool gasWanted = true;
        ushort emulators, injectorsOff;     // last 'n' and 'O' words
        readonly double[] injectorTestUntil = new double[9];
        double rpm = 800, reducerTemp = 76, gasTemp = 34, pressure = 1.1, level = 1800;
        static readonly Stopwatch clock = Stopwatch.StartNew();
        double lastTick;
        double petrolSeconds = 432000, gasSeconds = 2880000;

        // OBD: the car's trouble codes and freeze frame, the adapter's protocol and marked PIDs.
        readonly List<ushort> troubleCodes = new List<ushort>();
        byte[] freezeFrame;
        int adapterProtocol;
        double adapterProtocolAt;
        uint markedPids;
        int hardConfig = 0x40;
        double hardConfigAt = -10;
        bool correctionsToggle;

        public Ecu()
        {
            ushort[] w = eeprom;
            w[0] = 0xAAAA;          // programmed
            w[1] = 0x0040;          // AUTO
            w[3] = 0x0008;          // standard map
            w[5] = 0x0040;          // hard OBD on, type 0
            w[13] = 35;             // MIN_TR
            w[14] = 110;            // nachylenie_G (+100)
            w[15] = Ms(2.6);        // MinLPGinj
            w[17] = 33 * 15;        // PWM_MOD
            w[18] = Ms(3.5);        // OPEN_Time
            w[19] = Ms(35);         // MaxInj
            w[20] = Ms(1);          // MinInj
            w[21] = Bar(0.5); w[22] = Bar(2.5);   // Min_Pres, Max_Pres
            w[23] = 100;            // LPG_COR (+100)
            w[24] = Ms(1.9);        // ON_DELAY
            w[25] = Rpm(1500);      // rpm_switch
            w[27] = 2000;           // Delay_PSYS_LPG (ms)
            w[28] = Bar(2.5);       // PSYS_HIGH_OFF
            w[29] = Bar(0.7);       // PSYS_LOW_OFF
            w[31] = 50;             // Del_PSYS_LOW (x10 ms)
            w[34] = Bar(0.6);       // PsysBeep
            w[40] = 500; w[41] = 1000; w[42] = 1500; w[43] = 2000;   // level thresholds
            w[44] = 1000;           // RezRefTime
            w[49] = Ms(15);         // MaxPetInj
            w[50] = 30;             // SwitchOnTime
            w[54] = Rpm(6000);      // MaxRpm
            w[57] = Ms(1.5);        // FiltrInj
            w[58] = Ms(1);          // FILdT
            w[59] = Rpm(2000);      // FildTRpm
            w[60] = Ms(2);          // FiLinTime
            w[61] = 1;              // level sensor
            w[62] = 2;              // injector type
            w[64] = 5;              // PetrolInjectorWorkTime (x100 ms)
            w[65] = 30;             // LubricationRepeatingTime
            w[66] = 1250;           // ServiceCounter
            w[69] = 1;              // Lambda1 type
            w[74] = Rpm(600);       // MinRpm
            w[76] = 0x050A;         // OBDKOR: low 5, high 10
            w[78] = Bar(1.1);       // PressureOnIdle
            w[79] = Rpm(500);       // MinRpmBack
            w[85] = 24;             // LiczZgInj
            w[87] = 11;             // NumerRamki: rpm
            w[102] = (ushort)(20 | Cylinders << 6 | 15 << 9);   // year, cylinders, day
            w[103] = (ushort)(6 | 16 << 4);                     // month, engine size
            SetWorkTime(w);
            Array.Copy(w, ram, 128);

            short[] second = { 700, 200, 20, -20, 5, 5, 10, 10, (short)Ms(2), (short)Ms(15), (short)Rpm(800), (short)Rpm(4500), 0, 0, 0, 0 };
            for (int i = 0; i < 16; i++)
                eeprom2[i] = (ushort)second[i];
            for (int i = 0; i < 6; i++)
                mapPoints[i] = Rpm(1000 * (i + 1));
            for (int i = 0; i < 11; i++)
                mapPoints[6 + i] = Ms(2 + i);
            byte[] map = { 108, 110, 112, 112, 110, 108, 106, 105, 104, 104, 103, 102 };
            Array.Copy(map, standardMap, 12);
            for (int i = 0; i < 84; i++)
                advancedMap[i] = map[i / 7];
            byte[] points = { 0, 15, 30, 45, 60 }, values = { 110, 106, 104, 102, 101, 100 };
            Array.Copy(points, gasTempPoints, 5);
            Array.Copy(values, gasTempValues, 6);
            for (int i = 0; i < 8; i++)
            {
                differentialMap[i] = (byte)(2 * i);
                differentialMap[8 + 2 * i] = (byte)(500 * i);
                differentialMap[9 + 2 * i] = (byte)(500 * i >> 8);
            }

            errorLog.Add(new KeyValuePair<byte, int>(9, (int)lifeMinutes - 20160));
            errorLog.Add(new KeyValuePair<byte, int>(1, (int)lifeMinutes - 2880));
            errorLog.Add(new KeyValuePair<byte, int>(13, (int)lifeMinutes - 95));
            SetTroubleCodes(0x0171, 0x0420);
        }

        static ushort Ms(double ms)
        {
            return (ushort)Math.Min(ushort.MaxValue, Math.Round(ms * TicksPerMs));
        }

        static ushort Rpm(double rpm)
        {
            return (ushort)Math.Round(rpm / 16);
        }

        static ushort Bar(double bar)
        {
            return (ushort)Math.Max(0, Math.Round(bar * 1023 / 5));
        }

        static ushort Manifold(double bar)
        {
            return (ushort)Math.Round((bar - 0.1) * 2046 / 5);
        }

        /// <summary>
        /// Work-time counters in seconds as TH * 32767 + TL (PetrolTH/TL, LPGTH/LPGTL).
        /// </summary>
        void SetWorkTime(ushort[] w)
        {
            long p = (long)petrolSeconds, g = (long)gasSeconds;
            w[45] = (ushort)(p / 32767); w[46] = (ushort)(p % 32767);
            w[47] = (ushort)(g / 32767); w[48] = (ushort)(g % 32767);
        }

        /// <summary>
        /// The parameter file image: Eeprom, Eeprom2, map points, standard map, advanced map,
        /// gas-temperature points and values, differential map (453 bytes).
        /// </summary>
        public byte[] ParameterImage()
        {
            var file = new List<byte>();
            file.AddRange(Words(eeprom));
            file.AddRange(Words(eeprom2));
            file.AddRange(Words(mapPoints));
            file.AddRange(standardMap);
            file.AddRange(advancedMap);
            file.AddRange(gasTempPoints);
            file.AddRange(gasTempValues);
            file.AddRange(differentialMap);
            return file.ToArray();
        }

        public bool Control(string command)
        {
            lock (sync)
            {
                Tick();
                switch (command)
                {
                    case "run": Start(Engine.Running); return true;
                    case "idle": Start(Engine.Idle); return true;
                    case "stop": engine = Engine.Stopped; gasLatched = false; return true;
                    case "mute": muted = true; return true;
                    case "unmute": muted = false; return true;
                    case "noadapter": adapterAbsent = true; return true;
                    case "adapter": adapterAbsent = false; return true;
                    case "dtc": SetTroubleCodes(0x0171, 0x0420); return true;
                    case "blank": eeprom[0] = 0xFFFF; return true;
                    case "fault off": faults = 0; return true;
                }
                int code;
                if (command.StartsWith("fault ") && int.TryParse(command.Substring(6), out code) && code >= 0 && code < 12)
                {
                    faults |= (ushort)(1 << code);
                    return true;
                }
                return false;
            }
        }

        void Start(Engine state)
        {
            if (engine == Engine.Stopped)
                gasLatched = false;
            engine = state;
        }

        public byte[] Answer(byte[] f)
        {
            lock (sync)
            {
                if (muted)
                    return null;
                Tick();
                byte[] reply = f.Length == 4 ? (adapterAbsent ? null : Adapter(f[0], f[1])) : Command(f);
                Tick();
                return reply;
            }
        }

        #region ECU commands

        byte[] Command(byte[] f)
        {
            int cell = f[1], value = f[2] << 8 | f[3];
            switch ((char)f[0])
            {
                case 'I': return Frame(new[] { f[0] }, HardwareId, SoftwareId);
                case '$': return Frame(new[] { (byte)'e' }, f[1], 0xFF, 0xFF);
                case 'e': return Frame(new[] { f[0] }, f[1], Hi(Cell(eeprom, cell)), Lo(Cell(eeprom, cell)));
                case 'd':
                case 't': return Frame(new[] { f[0] }, f[1], Hi(Cell(ram, cell)), Lo(Cell(ram, cell)));
                case 'H': return Page(f[1]);
                case 'V': return Frame(new[] { f[0] }, Reversed(Words(Visualization())));
                case 'p': return Frame(new[] { f[0] }, BigEndian(gasVacuumMap));
                case 'P': return Frame(new[] { f[0] }, BigEndian(petrolVacuumMap));
                case 'y': return Frame(new[] { f[0] }, Reversed(HardObdImage()));
                case 'E': if (cell < 128) eeprom[cell] = (ushort)value; break;
                case 'D': if (cell < 128) ram[cell] = (ushort)value; Learn(cell); break;
                case 'Q': if (cell < 16) eeprom2[cell] = (ushort)value; break;
                case '7': Store(cell, value); break;
                case '!': if (cell < 12) standardMap[cell] = f[3]; break;
                case '%': if (cell < 5) gasTempPoints[cell] = f[3]; break;
                case '^': if (cell < 6) gasTempValues[cell] = f[3]; break;
                case ']': if (cell < 17) mapPoints[cell] = (ushort)value; break;
                case '_':
                    if (cell < 17) mapPoints[cell] = (ushort)value;
                    else if (cell < 17 + 84) advancedMap[cell - 17] = f[3];
                    break;
                case 'F': if (cell < 84) advancedMap[cell] = f[3]; break;
                case '(':
                    if (cell < 8) differentialMap[cell] = f[3];
                    else if (cell < 16) { differentialMap[2 * cell - 8] = f[3]; differentialMap[2 * cell - 7] = f[2]; }
                    break;
                case 'X': errorLog.Clear(); break;
                case 'c': Array.Clear(gasVacuumMap, 0, 128); break;
                case 'C': Array.Clear(petrolVacuumMap, 0, 128); break;
                case 'B': Mode(0x80); break;
                case 'A': Mode(0x40); break;
                case 'G': Mode(0x100); break;
                case 'O': injectorsOff = (ushort)value; break;
                case 'n': emulators = (ushort)value; break;
                case '8': if (f[1] == 1 && f[3] < injectorTestUntil.Length) injectorTestUntil[f[3]] = Now + 0.5; break;
            }
            // K, 4 and > erase a cell that the next write fills; Y commits. None of them, and no
            // write, gets a reply.
            return null;
        }

        static ushort Cell(ushort[] words, int cell)
        {
            return cell < words.Length ? words[cell] : (ushort)0;
        }

        /// <summary>
        /// The store written by '7': 0-11 standard map, 16-20 gas-temperature points, 21-26
        /// gas-temperature values, 27-42 the second EEPROM block.
        /// </summary>
        void Store(int index, int value)
        {
            if (index < 12) standardMap[index] = (byte)value;
            else if (index >= 16 && index < 21) gasTempPoints[index - 16] = (byte)value;
            else if (index >= 21 && index < 27) gasTempValues[index - 21] = (byte)value;
            else if (index >= 27 && index < 43) eeprom2[index - 27] = (ushort)value;
        }

        /// <summary>
        /// Settings take effect from RAM; a write of _BG also sets the fuel mode, and writes of
        /// the work-time words set the counters.
        /// </summary>
        void Learn(int cell)
        {
            if (cell == 1)
                Mode(ram[1] & 0x1C0);
            if (cell >= 45 && cell <= 48)
            {
                petrolSeconds = ram[45] * 32767.0 + ram[46];
                gasSeconds = ram[47] * 32767.0 + ram[48];
            }
        }

        void Mode(int bits)
        {
            if (bits == 0)
                return;
            eeprom[1] = ram[1] = (ushort)(ram[1] & ~0x1C0 | bits);
        }

        byte[] Page(byte page)
        {
            byte[] header = { (byte)'H', page };
            switch (page)
            {
                case 0: return Frame(header, Reversed(Words(eeprom)));
                case 1: return Frame(header, Reversed(Words(eeprom2)));
                case 2: return Frame(header, Reversed(advancedMap));
                case 3: return Frame(header, Reversed(standardMap));
                case 4: return Frame(header, Reversed(Words(mapPoints)));
                case 5: return Frame(header, Reversed(gasTempValues));
                case 6: return Frame(header, Reversed(gasTempPoints));
                case 7: return Frame(header, Reversed(ErrorImage()));
                case 9: return Frame(header, Reversed(differentialMap));
            }
            return null;
        }

        /// <summary>
        /// Codes at 0-63, stamps split over 64/128/192 (high to low byte), count at 256, life at
        /// 257-259; 300 bytes are sent.
        /// </summary>
        byte[] ErrorImage()
        {
            var e = new byte[300];
            for (int i = 0; i < errorLog.Count && i < 64; i++)
            {
                int stamp = errorLog[i].Value;
                e[i] = errorLog[i].Key;
                e[64 + i] = (byte)(stamp >> 16);
                e[128 + i] = (byte)(stamp >> 8);
                e[192 + i] = (byte)stamp;
            }
            int life = (int)lifeMinutes;
            e[256] = (byte)Math.Min(errorLog.Count, 64);
            e[257] = (byte)(life >> 16);
            e[258] = (byte)(life >> 8);
            e[259] = (byte)life;
            return e;
        }

        #endregion

        #region Engine

        static double Now
        {
            get { return clock.Elapsed.TotalSeconds; }
        }

        bool OnGas
        {
            get { return gasWanted && Now - gasWantedAt >= 1.0; }
        }

        /// <summary>
        /// Moves the live values toward the engine state's targets and counts work time.
        /// </summary>
        void Tick()
        {
            double now = Now, dt = Math.Max(0, Math.Min(5, now - lastTick)), t = now;
            lastTick = now;
            double targetRpm = engine == Engine.Running ? 2500 + 400 * Math.Sin(t / 3) : engine == Engine.Idle ? 800 : 0;
            rpm += (targetRpm - rpm) * Math.Min(1, dt * 2) + (rpm > 0 ? random.Next(-15, 16) : 0);
            rpm = Math.Max(0, rpm);
            double targetTemp = engine == Engine.Stopped ? 60 : 78;
            reducerTemp += (targetTemp - reducerTemp) * Math.Min(1, dt / 120);
            gasTemp += ((engine == Engine.Stopped ? 25 : 35) - gasTemp) * Math.Min(1, dt / 120);

            int mode = ram[1] & 0x1C0;
            if (engine != Engine.Stopped && rpm >= ram[25] * 16 >> Math.Min((int)ram[32], 15) && reducerTemp >= (short)ram[13])
                gasLatched = true;
            bool want = engine != Engine.Stopped && (mode == 0x100 || mode == 0x40 && gasLatched);
            if (want && !gasWanted)
                gasWantedAt = now;
            gasWanted = want;

            bool valves = OnGas || (emulators & 0x100) != 0;
            double targetPressure = valves ? (engine == Engine.Running ? 1.25 : 1.1) : 0;
            pressure += (targetPressure - pressure) * Math.Min(1, dt * 3);
            if (OnGas)
                level = Math.Max(300, level - dt * 0.05);

            if (engine != Engine.Stopped)
            {
                if (OnGas) gasSeconds += dt; else petrolSeconds += dt;
                SetWorkTime(ram);
            }
            lifeMinutes += dt / 60;
            if (engine != Engine.Stopped && (ram[2] & 0x1000) != 0)
                Sample(OnGas ? gasVacuumMap : petrolVacuumMap);
        }

        double PetrolMs
        {
            get { return engine == Engine.Stopped ? 0 : engine == Engine.Idle ? 3.0 + 0.1 * Math.Sin(Now) : 5.5 + rpm / 2500; }
        }

        double Vacuum
        {
            get { return engine == Engine.Stopped ? 1.0 : engine == Engine.Idle ? 0.35 : 0.6 + rpm / 20000; }
        }

        /// <summary>
        /// Records an (injection time, vacuum) pair into the driver CPU map while mapping is on.
        /// </summary>
        void Sample(ushort[] map)
        {
            int slot = (int)(Now * 2) % 64;
            map[slot] = Ms(PetrolMs);
            map[64 + slot] = Manifold(Vacuum);
        }

        bool InjectorOnGas(int i)
        {
            return OnGas && (emulators & 1 << i) == 0;
        }

        ushort[] Visualization()
        {
            var v = new ushort[96];
            double now = Now, petrol = PetrolMs, slope = ((short)ram[14] - 100) / 100.0;
            ushort hard = 0x0400;                           // ignition
            for (int i = 0; i < Cylinders; i++)
            {
                v[i] = Ms(petrol);
                bool test = now < injectorTestUntil[i];
                if (InjectorOnGas(i) && (injectorsOff & 1 << i) == 0 || test)
                    v[8 + i] = Ms(test ? 5 : petrol * (1 + slope) + ram[18] / TicksPerMs / 3);
                if (InjectorOnGas(i) || test)
                    hard |= (ushort)(1 << i);
            }
            bool valves = OnGas || (emulators & 0x100) != 0;
            if (valves)
                hard |= 0x0300;
            if (HardObdConnected)
                hard |= 0x2000;
            ushort relays = 0;
            for (int pair = 0; pair < 4; pair++)
                if ((hard & 3 << 2 * pair) != 0)
                    relays |= (ushort)(1 << pair);
            if (valves)
                relays |= 0x30;
            double lambda = engine == Engine.Stopped ? 0.45 : 0.45 + 0.38 * Math.Sin(now * 4);
            v[17] = (ushort)Math.Min(ushort.MaxValue, Math.Round(rpm * (1 << Math.Min((int)ram[32], 15)) / 16));
            v[18] = (ushort)(short)Math.Round(reducerTemp);
            v[19] = (ushort)(short)Math.Round(gasTemp);
            v[21] = (ushort)level;
            v[22] = Bar(pressure + (pressure > 0 ? random.Next(-20, 21) / 1000.0 : 0));
            v[24] = Bar(lambda);
            v[25] = Manifold(Vacuum + random.Next(-10, 11) / 1000.0);
            v[26] = faults;
            v[27] = History();
            v[28] = injectorsOff;
            v[30] = relays;
            v[31] = hard;
            v[32] = (ushort)(engine == Engine.Stopped ? 12400 : 13900 + random.Next(-50, 51));
            v[34] = (ushort)(ram[1] & 0x1C0);
            v[35] = (ushort)(short)Math.Round(Stft);
            v[36] = (ushort)(short)Math.Round(Ltft);
            v[37] = (ushort)Math.Max(0, pressure * 1000 - 20);
            v[38] = emulators;
            v[40] = ram[13];
            return v;
        }

        /// <summary>
        /// Bits 0-11 of errors logged so far (log codes 1-12 are bits 0-11).
        /// </summary>
        ushort History()
        {
            ushort bits = 0;
            foreach (var e in errorLog)
                if (e.Key >= 1 && e.Key <= 12)
                    bits |= (ushort)(1 << e.Key - 1);
            return bits;
        }

        double Stft
        {
            get { return engine == Engine.Stopped ? 0 : 3 * Math.Sin(Now * 1.3); }
        }

        double Ltft
        {
            get { return engine == Engine.Stopped ? 0 : OnGas ? 4 : 1; }
        }

        #endregion

        #region OBD

        bool HardObdConnected
        {
            get
            {
                int config = ram[5] & 0x7E;
                if (config != hardConfig)
                {
                    hardConfig = config;
                    hardConfigAt = Now;
                }
                return (ram[5] & 0x40) != 0 && (ram[5] & 0x3E) >> 1 == 0 && Now - hardConfigAt > 1.5;
            }
        }

        /// <summary>
        /// Mode 01 data for a PID from the engine state; null where the car has no such PID.
        /// </summary>
        byte[] PidData(int pid)
        {
            bool on = engine != Engine.Stopped;
            int r = (int)(rpm * 4);
            switch (pid)
            {
                case 0:
                    uint mask = 0;
                    for (int p = 1; p <= 0x20; p++)
                        if (p != 2 && PidData(p) != null)
                            mask |= 1u << 32 - p;
                    return new[] { (byte)(mask >> 24), (byte)(mask >> 16), (byte)(mask >> 8), (byte)mask };
                case 1: return new[] { (byte)((troubleCodes.Count > 0 ? 0x80 : 0) | troubleCodes.Count), (byte)0x07, (byte)0x65, (byte)0x00 };
                case 2: return freezeFrame != null ? new[] { freezeFrame[8], freezeFrame[9] } : new byte[2];
                case 3: return new[] { (byte)(on ? 0x02 : 0x01), (byte)0 };
                case 4: return new[] { (byte)((engine == Engine.Running ? 45 : on ? 20 : 0) * 255 / 100) };
                case 5: return new[] { (byte)(88 + 40) };
                case 6: return new[] { Trim(Stft) };
                case 7: return new[] { Trim(Ltft) };
                case 11: return new[] { (byte)(Vacuum * 100) };
                case 12: return new[] { (byte)(r >> 8), (byte)r };
                case 13: return new[] { (byte)(engine == Engine.Running ? 50 : 0) };
                case 14: return new[] { (byte)((engine == Engine.Running ? 25 : 10) * 2 + 128) };
                case 15: return new[] { (byte)(25 + 40) };
                case 16:
                    int maf = engine == Engine.Running ? 1500 : on ? 350 : 0;
                    return new[] { (byte)(maf >> 8), (byte)maf };
                case 17: return new[] { (byte)((engine == Engine.Running ? 30 : 12) * 255 / 100) };
                case 19: return new byte[] { 0x03 };
                case 20: return new[] { (byte)(engine == Engine.Stopped ? 90 : (0.45 + 0.38 * Math.Sin(Now * 4)) * 200), Trim(Stft) };
                case 21: return new[] { (byte)(700 / 5), (byte)0xFF };
            }
            return null;
        }

        static byte Trim(double percent)
        {
            return (byte)Math.Round(128 + percent * 128 / 100);
        }

        byte[] TroubleCodeData()
        {
            var data = new List<byte>();
            foreach (ushort code in troubleCodes)
            {
                data.Add((byte)(code >> 8));
                data.Add((byte)code);
            }
            if (data.Count == 0)
                data.AddRange(new byte[2]);
            return data.ToArray();
        }

        /// <summary>
        /// The 47-byte freeze frame: PIDs 00, 01, 02, 03, 04-0B, 0C, 0D-0F, 10, 11-13, 14-1B, spare.
        /// </summary>
        byte[] FreezeFrame(ushort code)
        {
            var frame = new List<byte>();
            int[] sizes = { 4, 4, 2, 2, 1, 1, 1, 1, 1, 1, 1, 1, 2, 1, 1, 1, 2, 1, 1, 1, 2, 2, 2, 2, 2, 2, 2, 2 };
            for (int pid = 0; pid < sizes.Length; pid++)
            {
                byte[] data = pid == 2 ? new[] { (byte)(code >> 8), (byte)code } : PidData(pid);
                frame.AddRange(data != null && data.Length == sizes[pid] ? data : new byte[sizes[pid]]);
            }
            frame.Add(0);
            return frame.ToArray();
        }

        /// <summary>
        /// The car logs these trouble codes, with a freeze frame for the first one.
        /// </summary>
        void SetTroubleCodes(params ushort[] codes)
        {
            troubleCodes.Clear();
            troubleCodes.AddRange(codes);
            freezeFrame = FreezeFrame(codes[0]);
        }

        void ClearTroubleCodes()
        {
            troubleCodes.Clear();
            freezeFrame = null;
        }

        /// <summary>
        /// The interface adapter: P = control, S = mark a PID (1C clears the trouble codes),
        /// Q = unmark, R = read a PID (0x80 + n: freeze frame n).
        /// </summary>
        byte[] Adapter(byte command, byte argument)
        {
            byte[] s = { (byte)'S' }, r = { (byte)'R' };
            switch ((char)command)
            {
                case 'P':
                    if (argument == 0x21)
                        return Adapter(s, 0x20, 2, (byte)'b', 1);
                    if (argument == 0x20)
                    {
                        byte state = AdapterState();
                        uint ready = state == 0x19 ? 0xFFFFFFFF : 0;
                        return Adapter(s, state, (byte)(ready >> 24), (byte)(ready >> 16), (byte)(ready >> 8), (byte)ready,
                            (byte)(markedPids >> 24), (byte)(markedPids >> 16), (byte)(markedPids >> 8), (byte)markedPids);
                    }
                    if (argument == 0x22)
                    {
                        // bar = 5 * BR / 2046 + 0.1, without the '%' terminator.
                        int br = Manifold(Vacuum), vs = Bar(Vacuum);
                        var u = new byte[] { (byte)'R', 4, (byte)(vs >> 8), (byte)vs, (byte)(br >> 8), (byte)br, 0 };
                        u[6] = (byte)(0x1A + u[0] + u[1] + u[2] + u[3] + u[4] + u[5]);
                        return u;
                    }
                    if (argument <= 9)
                    {
                        adapterProtocol = argument;
                        adapterProtocolAt = Now;
                        markedPids = 0;
                    }
                    return null;
                case 'S':
                    if (argument == 0x1C)
                        ClearTroubleCodes();
                    else if (argument < 32)
                        markedPids |= 1u << argument;
                    return null;
                case 'Q':
                    if (argument < 32)
                        markedPids &= ~(1u << argument);
                    return null;
                case 'R':
                    byte[] data = null;
                    if (AdapterState() == 0x19)
                    {
                        if (argument >= 0x80)
                            data = argument == 0x80 ? freezeFrame : null;
                        else if (argument == 29)
                            data = TroubleCodeData();
                        else if (argument == 30)
                        {
                            data = new byte[20];
                            data[0] = 0x49; data[1] = 0x02; data[2] = 0x01;
                            for (int i = 0; i < 17; i++)
                                data[3 + i] = (byte)Vin[i];
                        }
                        else if (argument == 31)
                            data = new[] { (byte)(freezeFrame != null ? 1 : 0) };
                        else if (argument < 28 && argument != 0 && argument != 2)
                            data = PidData(argument);   // 00 and 02 only feed the adapter and the freeze frame
                    }
                    data = data ?? new byte[0];
                    var reply = new byte[data.Length + 1];
                    reply[0] = (byte)data.Length;
                    data.CopyTo(reply, 1);
                    return Adapter(r, reply);
            }
            return null;
        }

        /// <summary>
        /// 0x21 while the adapter initialises a protocol, then 0x19 (connected) for the car's
        /// protocol or 0x22 (error) for any other; 0x22 when none is set.
        /// </summary>
        byte AdapterState()
        {
            if (adapterProtocol == 0)
                return 0x22;
            double since = Now - adapterProtocolAt;
            if (adapterProtocol == CarProtocol)
                return (byte)(since < 1.0 ? 0x21 : 0x19);
            return (byte)(since < 0.3 ? 0x21 : 0x22);
        }

        /// <summary>
        /// The hard-OBD block: the last KWP 2000 reply from the car at 0 (format byte 0x80 + data
        /// length, target F1, source 10, data, sum), the request at 64, the reply length at 100.
        /// NumerRamki (EEPROM word 87) picks the PID: hard code + 1 is the mode 01 PID, 27 clears
        /// and 28 reads the trouble codes; with OBD_DATA_LAST off the fuel trims alternate.
        /// </summary>
        byte[] HardObdImage()
        {
            var image = new byte[128];
            if (!HardObdConnected)
                return image;
            int code = ram[87];
            bool last = (ram[2] & 0x0800) != 0;
            var data = new List<byte>();
            if (!last)
            {
                correctionsToggle = !correctionsToggle;
                code = correctionsToggle ? 5 : 6;
            }
            if (code == 27)
            {
                ClearTroubleCodes();
                data.Add(0x44);
            }
            else if (code == 28)
            {
                data.Add(0x43);
                for (int i = 0; i < 3; i++)
                {
                    ushort dtc = i < troubleCodes.Count ? troubleCodes[i] : (ushort)0;
                    data.Add((byte)(dtc >> 8));
                    data.Add((byte)dtc);
                }
            }
            else if (code >= 2 && code <= 26 && PidData(code + 1) is byte[] pid)
            {
                data.Add(0x41);
                data.Add((byte)(code + 1));
                data.AddRange(pid);
            }
            else
            {
                data.Add(0x7F);
                data.Add(0x01);
                data.Add(0x12);
            }
            var frame = new List<byte> { (byte)(0x80 | data.Count), 0xF1, 0x10 };
            frame.AddRange(data);
            byte sum = 0;
            foreach (byte b in frame)
                sum += b;
            frame.Add(sum);
            frame.CopyTo(image, 0);
            byte[] request = { 0xC2, 0x33, 0xF1, (byte)(code == 28 ? 0x03 : code == 27 ? 0x04 : 0x01), (byte)(code + 1), 0 };
            for (int i = 0; i < 5; i++)
                request[5] += request[i];
            request.CopyTo(image, 64);
            image[100] = (byte)frame.Count;
            image[101] = 1;
            image[102] = (byte)((ram[5] & 0x3E) >> 1);
            image[103] = sum;
            image[104] = 1;
            return image;
        }

        #endregion

        #region Framing

        static byte Hi(ushort v) { return (byte)(v >> 8); }

        static byte Lo(ushort v) { return (byte)v; }

        /// <summary>
        /// ECU reply: header, payload, sum of the payload, ':'.
        /// </summary>
        static byte[] Frame(byte[] header, params byte[] payload)
        {
            var f = new byte[header.Length + payload.Length + 2];
            header.CopyTo(f, 0);
            payload.CopyTo(f, header.Length);
            byte sum = 0;
            foreach (byte b in payload)
                sum += b;
            f[f.Length - 2] = sum;
            f[f.Length - 1] = 0x3A;
            return f;
        }

        /// <summary>
        /// Adapter reply: header, data, 0x1A plus the sum of everything before it, '%'.
        /// </summary>
        static byte[] Adapter(byte[] header, params byte[] data)
        {
            var f = new byte[header.Length + data.Length + 2];
            header.CopyTo(f, 0);
            data.CopyTo(f, header.Length);
            byte sum = 0x1A;
            for (int i = 0; i < f.Length - 2; i++)
                sum += f[i];
            f[f.Length - 2] = sum;
            f[f.Length - 1] = 0x25;
            return f;
        }

        /// <summary>
        /// Little-endian memory image of a word block.
        /// </summary>
        static byte[] Words(ushort[] words)
        {
            var b = new byte[words.Length * 2];
            for (int i = 0; i < words.Length; i++)
            {
                b[2 * i] = (byte)words[i];
                b[2 * i + 1] = (byte)(words[i] >> 8);
            }
            return b;
        }

        /// <summary>
        /// Words in order, each high byte first (the vacuum maps).
        /// </summary>
        static byte[] BigEndian(ushort[] words)
        {
            var b = new byte[words.Length * 2];
            for (int i = 0; i < words.Length; i++)
            {
                b[2 * i] = (byte)(words[i] >> 8);
                b[2 * i + 1] = (byte)words[i];
            }
            return b;
        }

        /// <summary>
        /// A block as the ECU sends it: from its highest byte address down to 0.
        /// </summary>
        static byte[] Reversed(byte[] image)
        {
            var b = (byte[])image.Clone();
            Array.Reverse(b);
            return b;
        }

        #endregion
    }
}
