using System;
using System.Runtime.InteropServices;

namespace GalviVia.Data.DataOperations
{
    /// <summary>
    /// Raw controller words to physical units and back, and helpers for the multi-bit fields of
    /// the flag words. Each To... function is the inverse of the matching From... function,
    /// rounded to the nearest raw step, so a value that was read writes back unchanged.
    /// </summary>
    public static class Conversions
    {
        /// <summary>
        /// Injection times count timer ticks of 1/480 ms, so a word reaches 136 ms: the custom
        /// injector's maximum time goes up to 120 ms and the injector presets to 40 ms.
        /// </summary>
        private const float TicksPerMilisecond = 480f;

        /// <summary>
        /// Signed time shifts count eighths of a tick: the stored 0xFE80 (-384) that the comment
        /// on przesuniecie_G2 reads as -0.1 ms.
        /// </summary>
        private const float ShiftTicksPerMilisecond = 8 * TicksPerMilisecond;

        /// <summary>
        /// Analog inputs are 10-bit conversions of 0 to 5 V.
        /// </summary>
        private const float VoltsPerStep = 5f / 1023f;

        /// <summary>
        /// With POD (differential pressure sensors) the gas pressure is shown over the manifold,
        /// which takes off the 1 bar that the absolute sensor reads at rest.
        /// </summary>
        private const float PodPressureOffset = 1f;

        public static float UnsignedIntToMiliseconds(ushort value)
        {
            return value / TicksPerMilisecond;
        }

        public static ushort MilisecondsToUnsignedInt(float value)
        {
            return (ushort)Math.Max(ushort.MinValue, Math.Min(ushort.MaxValue, Math.Round(value * TicksPerMilisecond)));
        }

        public static float SignedIntToMiliseconds(short value)
        {
            return value / ShiftTicksPerMilisecond;
        }

        public static short MilisecondsToSignedInt(float value)
        {
            return (short)Math.Max(short.MinValue, Math.Min(short.MaxValue, Math.Round(value * ShiftTicksPerMilisecond)));
        }

        /// <summary>
        /// The rpm word is in steps of 16 rpm for ignition kind (COIL) 0, and each next kind
        /// halves the step (kind 4 counts single rpm), so one raw value reads 16 times higher
        /// after a change from kind 4 to kind 0.
        /// </summary>
        public static ushort IntToRpm(ushort value, ushort coil)
        {
            return (ushort)Math.Min(ushort.MaxValue, (value * 16L) >> coil);
        }

        public static ushort RpmToInt(ushort value, ushort coil)
        {
            return (ushort)Math.Min(ushort.MaxValue, Math.Round(value * (double)(1L << coil) / 16));
        }

        /// <summary>
        /// Gas pressure sensor of 5 bar over the 5 V input, so one volt is one bar.
        /// </summary>
        public static float IntToPressure(ushort value, bool pod)
        {
            return value * VoltsPerStep - (pod ? PodPressureOffset : 0f);
        }

        public static ushort PressureToInt(float value, bool pod)
        {
            double raw = Math.Round((value + (pod ? PodPressureOffset : 0f)) / VoltsPerStep);
            return (ushort)Math.Max(ushort.MinValue, Math.Min(ushort.MaxValue, raw));
        }

        /// <summary>
        /// Manifold pressure in bar, with the scale of the OBD interface's underpressure reading
        /// (5 * value / 2046 + 0.1).
        /// </summary>
        public static float IntToSubpressure(ushort value)
        {
            return 5 * value / 2046.0f + 0.1f;
        }

        /// <summary>
        /// Lambda inputs in volts; signed, so a reversed sensor reads below zero.
        /// </summary>
        public static float IntToVoltage(short value)
        {
            return value * VoltsPerStep;
        }

        /// <summary>
        /// The value of a multi-bit field: flags already masked, shifted down by the position of
        /// the mask's lowest bit. For example 0x0008 under mask 0x000C gives 2.
        /// </summary>
        public static ushort CheckFlagValue(ushort flags, ushort mask)
        {
            return (ushort)((flags & mask) >> LowestBit(mask));
        }

        /// <summary>
        /// Flags with the field under mask replaced by value; bits of value that do not fit the
        /// field are dropped. For example flags 0x00F3, mask 0x000C and value 1 give 0x00F7.
        /// </summary>
        public static ushort SetFlagValue(ushort flags, ushort mask, ushort value)
        {
            return (ushort)((flags & ~mask) | ((value << LowestBit(mask)) & mask));
        }

        /// <summary>
        /// Controller cell of a field: its offset in the structure in 16-bit words, the unit in
        /// which the EEPROM commands address memory.
        /// </summary>
        public static int FieldOffset<T>(string fieldName) where T : struct
        {
            return (int)Marshal.OffsetOf(typeof(T), fieldName) / sizeof(ushort);
        }

        private static int LowestBit(ushort mask)
        {
            int shift = 0;
            while (mask != 0 && (mask & (1 << shift)) == 0)
            {
                shift++;
            }
            return shift;
        }
    }
}
