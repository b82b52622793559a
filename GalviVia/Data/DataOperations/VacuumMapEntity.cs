/*
 * Reads the controller's gas and petrol vacuum maps and exposes them as 64 injector-time and 64
 * vacuum entries. A read command fills _readBuffer with a 259-byte reply, and FillDataStructure
 * copies its 256 payload bytes into _dataStructure._buffer, turning the high-byte-first wire order
 * into the host's order. The getters then read single entries from _injectorTimeValues or
 * _vacuumValues, clamped to 0..63, and convert them, or copy all 64 raw values. The delete methods
 * send a command and expect no reply.
 */
using System;
using GalviVia.Data.DataStructures;
using GalviVia.AppDiagnostics;

namespace GalviVia.Data.DataOperations
{
    public class VacuumMapEntity : AbstractDataEntity<VacuumMap>
    {
        /// <summary>
        /// Does nothing here; the map is read through GetAllGasData or GetAllPetrolData, which pick
        /// the fuel type.
        /// </summary>
        public override void GetAllData()
        {

        }

        public void GetAllGasData()
        {
            // 259 bytes are expected: one leading byte, 256 payload bytes and two trailing bytes,
            // which FillDataStructure skips.
            _bytesToRead = 259;
            RunCommandAndRead(Commands.GetGasVacuumMap, Commands.GetGasVacuumMap);
        }

        public void GetAllPetrolData()
        {
            _bytesToRead = 259;
            RunCommandAndRead(Commands.GetPetrolVacuumMap, Commands.GetPetrolVacuumMap);
        }

        /// <summary>
        /// Copies reply bytes 1 to 256 into the structure's buffer under _structureLocker, skipping
        /// byte 0 and the last two bytes (257 and 258).
        /// </summary>
        protected override unsafe void FillDataStructure()
        {
            byte* valuesPtr;
            int i, j;
            lock (_structureLocker)
            {
                fixed (byte* values = _dataStructure._buffer)
                {
                    valuesPtr = values;
                    // The wire sends each 16-bit value high byte first. On a little-endian host
                    // each pair is stored swapped, so bytes 1,2 land as 2,1. The loop runs j = 1,
                    // 3, ..., 255, writing 128 values (256 bytes). A big-endian host copies the
                    // same 256 bytes in order.
                    if (BitConverter.IsLittleEndian)
                    {
                        /* ommit first and last bytes */
                        for (j = 1; j < _bytesToRead - 2; j += 2)
                        {
                            *valuesPtr++ = _readBuffer[j + 1];
                            *valuesPtr++ = _readBuffer[j];
                        }
                    }
                    else
                    {
                        /* Ommit first and last bytes */
                        for (i = 1; i < _bytesToRead - 2; i++)
                        {
                            *valuesPtr++ = _readBuffer[i];
                        }
                    }
                }
            }
        }

        public void DeletePetrolValues()
        {
            // No reply is read for a delete, so nothing is expected back.
            _bytesToRead = 0;
            RunCommandWithoutRead(Commands.DeletePetrolVacuumMapValues);
        }

        public void DeleteGasValues()
        {
            _bytesToRead = 0;
            RunCommandWithoutRead(Commands.DeleteGasVacuumMapValues);
        }

        public unsafe float GetInjectorTimeValue(int index)
        {
            // A bad index is only logged silently. The read then goes on with the index clamped to
            // 0..63, so for example 70 reads entry 63 and -5 reads entry 0.
            if (index < 0 || index > 63)
            {
                var t = "Indeks jest poza zakresem!(" + index.ToString() + ")";
                Logger.LogTraceMessage(t, NotificationType.Silent, true);
            }
            ushort value = 0;
            /* Check index value */
            if (index < 0)
            {
                index = 0;
            }
            else if (index > 63)
            {
                index = 63;
            }
            // The array is pinned only for the one read. The raw count is converted to
            // milliseconds by Conversions.UnsignedIntToMiliseconds.
            fixed (ushort* data = _dataStructure._injectorTimeValues)
            {
                value = data[index];
            }
            return Conversions.UnsignedIntToMiliseconds(value);
        }

        public unsafe float GetVacuumValue(int index)
        {
            if (index < 0 || index > 63)
            {
                var t = "Indeks jest poza zakresem!(" + index.ToString() + ")";
                Logger.LogTraceMessage(t, NotificationType.Silent, true);
            }
            ushort value = 0;
            /* Check index value */
            if (index < 0)
            {
                index = 0;
            }
            else if (index > 63)
            {
                index = 63;
            }
            // Same clamping as GetInjectorTimeValue. The raw value is converted by
            // Conversions.IntToSubpressure.
            fixed (ushort* data = _dataStructure._vacuumValues)
            {
                value = data[index];
            }
            return Conversions.IntToSubpressure(value);
        }

        public unsafe ushort[] GetRawInjectorData()
        {
            // Returns a new 64-element copy, so the caller's array does not change when the next
            // read refills the structure.
            ushort[] returnData = new ushort[64];
            fixed (ushort* data = _dataStructure._injectorTimeValues)
            {
                for (int i = 0; i < 64; i++)
                    returnData[i] = data[i];
            }
            return returnData;
        }

        public unsafe ushort[] GetRawVacuumData()
        {
            ushort[] returnData = new ushort[64];
            fixed (ushort* data = _dataStructure._vacuumValues)
            {
                for (int i = 0; i < 64; i++)
                    returnData[i] = data[i];
            }
            return returnData;
        }
    }
}
