using System;
using System.Collections.Generic;
using System.Text;

namespace GalviVia.Data.OBD.Interface
{
    /// <summary>
    /// OBD data conversions
    /// </summary>
    public static class PIDDataConversions
    {
        #region Status and messages conversions

        /// <summary>
        /// Converts fuel system status
        /// </summary>
        /// <param name="data">Fuel system status data</param>
        /// <returns>Returns the result of conversion</returns>
        public static string FuelSystemStatus(byte data)
        {
            // The checks run in order and each shift must leave exactly 1, so only a single set
            // bit matches. Zero, or two bits set such as 0x03, returns an empty string.
            if (data == 1)
                return "Open loop due to insufficient engine temperature";
            else if (data >> 1 == 1)
                return "Closed loop, using oxygen sensor feedback to determine fuel mix";
            else if (data >> 2 == 1)
                return "Open loop due to engine load OR fuel cut due to deacceleration";
            else if (data >> 3 == 1)
                return "Open loop due to system failure";
            else if (data >> 4 == 1)
                return "Closed loop, using at least one oxygen sensor but there is a fault in the feedback system";
            else
                return string.Empty;
        }

        #endregion // Status and messages conversions

        #region Conversions for analog data

        /// <summary>
        /// Converts calculated engine load value
        /// </summary>
        /// <param name="data">Calculated engine load data</param>
        /// <returns>Returns the result of conversion</returns>
        public static float CalculatedEngineLoadValue(byte data)
        {
            // Scales 0..255 to 0..100 percent. For example 128 gives about 50.2.
            return data * 100.0f / 255.0f;
        }

        /// <summary>
        /// Converts coolant and intake manifold temperature
        /// </summary>
        /// <param name="data">Temperature data</param>
        /// <returns>Returns the result of conversion</returns>
        public static int Temperature(byte data)
        {
            // Subtracts an offset of 40 degrees. For example 0 gives -40 and 255 gives 215.
            return data - 40;
        }

        /// <summary>
        /// Converts short and long fuel trim correction
        /// </summary>
        /// <param name="data">Short and long fuel trim correction</param>
        /// <returns>Returns the result of conversion</returns>
        public static float Correction(byte data)
        {
            // 128 maps to 0. 0 gives -100 and 255 about 99.2, the OBD fuel-trim scale.
            return (data - 128.0f) * 100.0f / 128.0f;
        }

        /// <summary>
        /// Converts fuel pressure
        /// </summary>
        /// <param name="data">Fuel pressure data</param>
        /// <returns>Returns the result of conversion</returns>
        public static int FuelPressure(byte data)
        {
            // Each count is 3 units. For example 100 gives 300, and the largest result is 765.
            return data * 3;
        }

        /// <summary>
        /// Converts intake manifold absolute pressure
        /// </summary>
        /// <param name="data">Intake manifold absolute pressure data</param>
        /// <returns>Returns the result of conversion</returns>
        public static int IntakeManifoldAbsPressure(byte data)
        {
            return data;
        }

        /// <summary>
        /// Converts RPM
        /// </summary>
        /// <param name="data">RPM data</param>
        /// <returns>Returns the result of conversion</returns>
        public static int RPM(byte[] data)
        {
            // Any length other than 2, including empty, returns 0, the same as a stopped engine.
            // For example 0x0F,0xA0 gives 4000/4 = 1000.
            if (data.Length == 2)
                return (data[0] * 256 + data[1]) / 4;

            return 0;
        }

        /// <summary>
        /// Converts speed
        /// </summary>
        /// <param name="data">Speed data</param>
        /// <returns>Returns the result of conversion</returns>
        public static int Speed(byte data)
        {
            return (int)data;
        }

        /// <summary>
        /// Converts timing advance for the first cylinder
        /// </summary>
        /// <param name="data">Timing advance data</param>
        /// <returns>Returns the result of conversion</returns>
        public static float TimingAdvance(byte data)
        {
            // Half-unit steps with a -64 offset. For example 128 gives 0 and 0 gives -64.
            return data / 2.0f - 64f;
        }

        /// <summary>
        /// Converts MAF air flow rate
        /// </summary>
        /// <param name="data">MAF air flow rate data</param>
        /// <returns>Returns the result of conversion</returns>
        public static float MAFAirFlowRate(byte[] data)
        {
            // Any length other than 2 returns 0. For example 0x01,0xF4 gives 500/100 = 5.0.
            if (data.Length == 2)
                return (data[0] * 256 + data[1]) / 100.0f;

            return 0;
        }

        /// <summary>
        /// Converts absolute throttle position
        /// </summary>
        /// <param name="data">Absolute throttle position data</param>
        /// <returns>Returns the result of conversion</returns>
        public static float ThrottlePosition(byte data)
        {
            return data * 100.0f / 255.0f;
        }

        /// <summary>
        /// Converts commanded secondary air status
        /// </summary>
        /// <param name="data">Commanded secondary air status data</param>
        /// <returns>Returns the result of conversion</returns>
        public static string CommandedSecondaryAirStatus(byte data)
        {
            // Casting to byte drops the shifted-out bits, so data << 7 tests bit 0, << 6 tests
            // bits 0-1, and << 5 tests bits 0-2. The first test that passes wins.
            if (Convert.ToBoolean((byte)(data << 7)))
                return "Upstream of catalytic converter";
            if (Convert.ToBoolean((byte)(data << 6)))
                return "Downstream of catalytic converter";
            if (Convert.ToBoolean((byte)(data << 5)))
                return "From the outside atmosphere or off";

            return string.Empty;
        }

        /// <summary>
        /// Converts voltage
        /// </summary>
        /// <param name="data">Voltage</param>
        /// <returns>Returns the result of conversion</returns>
        public static float Voltage(byte data)
        {
            // 0.005 per count. For example 200 gives 1.0 and 255 gives 1.275.
            return data * 0.005f;
        }

        /// <summary>
        /// Converts error codes
        /// </summary>
        /// <param name="data">Error codes</param>
        /// <returns>Returns the result of conversion</returns>
        public static string[] ErrorCodes(byte[] data)
        {
            // Each code is two bytes, so empty or odd-length input returns null rather than an
            // empty array.
            if (data.Length == 0 || (data.Length % 2) != 0)
                return null;
            StringBuilder tmp = new StringBuilder();
            List<string> errorCodes = new List<string>();

            for (int i = 0; i < data.Length; i += 2)
            {
                // Pairs whose two bytes are both 0 are skipped as padding.
                if (data[i] != 0 || data[i + 1] != 0)
                {
                    tmp.Remove(0, tmp.Length);
                    #region Type of MCM

                    // The top two bits choose the letter, and the next two are the first digit.
                    // For example 0x01,0x33 gives "P0133".
                    switch (data[i] >> 6)
                    {
                        case 0x00: // P - Powertrain
                            tmp.Append('P');
                            break;
                        case 0x01: // C - Chassis
                            tmp.Append('C');
                            break;
                        case 0x02: // B - Body
                            tmp.Append('B');
                            break;
                        case 0x03: // U - User
                            tmp.Append('U');
                            break;
                    }

                    #endregion // Type of MCM
                    tmp.Append((data[i] >> 4) & 0x03);
                    tmp.Append((data[i] & 0X0F).ToString("X")); // Hex fourth(0-15) of first data index
                    tmp.Append(((data[i+1] >> 4) & 0x0F).ToString("X"));
                    tmp.Append((data[i + 1] & 0X0F).ToString("X")); // Hex fourth(0-15) of second data index
                    errorCodes.Add(tmp.ToString());
                }
            }

            return errorCodes.ToArray();
        }

        /// <summary>
        /// Converts VIN
        /// </summary>
        /// <param name="data">VIN</param>
        /// <returns>Returns the result of conversion</returns>
        public static string VIN(byte[] data)
        {
            #region Remove beginning

            // Only a 20-byte reply is accepted, and its first 3 bytes are dropped, which leaves 17
            // characters. Any other length returns null.
            if (data.Length == 20)
                return System.Text.Encoding.ASCII.GetString(data).Remove(0, 3);

            #endregion // Remove beginning

            return null;
        }

        #endregion // Conversions for analog data
    }
}
