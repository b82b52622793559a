/*
 * Keeps six gas temperature enrichment values for a controller, each held as one byte in
 * _dataStructure._buffer with a +100 offset. GetAllData asks the base class to run the read
 * command expecting 10 bytes, and FillDataStructure copies six of them into the buffer in reverse
 * order. SetValue clamps one value and writes it to the buffer and then to the controller, while
 * SaveAll sends all six. Both go through SetGasTemperatureEnrichmentMapData, which sends a RAM
 * write followed by a clear and a write of the matching EEPROM cell, pausing portCommandDelay
 * after each command.
 */
using System;
using System.Security;
using System.Threading;

using GalviVia.Properties;
using GalviVia.AppDiagnostics;
using GalviVia.Data.DataStructures;

namespace GalviVia.Data.DataOperations
{
    public class GasTemperatureEnrichmentValuesEntity : AbstractDataEntity<GasTemperatureEnrichmentValues>
    {

        /// <summary>
        /// GetAllData method.
        /// This method reads all RAM data from controller. 
        /// </summary>
        public override void GetAllData()
        {
            // FillDataStructure derives its copy range from this count, so changing it shifts
            // which bytes are read.
            _bytesToRead = 10;
            RunCommandAndRead(Commands.GetGasTempMapValues, Commands.GetGasTempMapValues);

        }

        /// <summary>
        /// Sends three commands for one cell; with offset 3 the RAM write targets 3 and the EEPROM
        /// clear and write both target 24.
        /// </summary>
        private void SetGasTemperatureEnrichmentMapData(byte offset, byte data)
        {
            byte currentByte = 0;
            currentByte += offset;
            byte[] command = new byte[Commands.BufferLength - 2];

            // Set command form the constants definition
            Array.Copy((Array)Commands.SetRamGasTempMapValues, 0, command, 0, 1);
            // The offset goes into both byte 1 and byte 2 of the RAM write command.
            command.SetValue(currentByte, 1);
            command.SetValue(currentByte, 2);

            command.SetValue(data, 3);
            RunCommandWithoutRead(command);
            Thread.Sleep(portCommandDelay);

            // EEPROM cells sit 21 above the matching RAM offsets.
            currentByte += 21;

            command = new byte[Commands.BufferLength - 2];
            Array.Copy((Array)Commands.DeleteStandardMapData, 0, command, 0, 1);
            command.SetValue(currentByte, 1);
            RunCommandWithoutRead(command);
            Thread.Sleep(portCommandDelay);

            command = new byte[Commands.BufferLength - 2];
            Array.Copy((Array)Commands.SetEepromStandardMapData, 0, command, 0, 1);
            command.SetValue(currentByte, 1);
            command.SetValue(data, 3);
            RunCommandWithoutRead(command);
            Thread.Sleep(portCommandDelay);
        }



        /// <summary>
        /// FillDataStructure.
        /// Redeclaration of the abstraction class method.
        /// </summary>
        protected unsafe override void FillDataStructure()
        {
            lock (_structureLocker)
            {
                fixed (byte* ptr = _dataStructure._buffer)
                {
                    byte* tempPtr = ptr;
                    // With 10 bytes read, i runs from 7 down to 2, so _readBuffer[7] lands in
                    // buffer[0] and _readBuffer[2] in buffer[5].
                    for (int i = (int)_bytesToRead - 3; i > 1; i--)
                    {
                        *tempPtr++ = _readBuffer[i];
                    }
                }
            }
        }



        /// <summary>
        /// Writes each buffered byte to the controller under the structure lock and invokes
        /// UpdateStatus with no arguments after each one.
        /// </summary>
        public unsafe void SaveAll(Delegate UpdateStatus)
        {
            // A missing delegate is only logged; the save still runs, with progress reports
            // skipped.
            if (UpdateStatus == null)
            {
                Logger.LogTraceMessage("Delegat nie wskazuje na zadna metode!", NotificationType.Silent, true);
            }

            const int range = 6;

            lock (_structureLocker)
            {
                fixed (byte* ptr = _dataStructure._buffer)
                {
                    byte* tempPtr = ptr;
                    for (int i = 0; i < range; i++)
                    {
                        byte offset = (byte)i;
                        SetGasTemperatureEnrichmentMapData(offset, *tempPtr++);
                        if (UpdateStatus != null)
                            UpdateStatus.DynamicInvoke(null);
                        System.Threading.Thread.Sleep(portCommandDelay);
                    }
                }
            }
        }

        public int GetValue(int index)
        {
            // An out-of-range index is logged, then clamped rather than rejected.
            if (index < 0 || index >= 6)
            {
                string message = "Indeks jest poza zakresem!(" + index.ToString() + ")";
                Logger.LogTraceMessage(message, NotificationType.Silent, true);
            }

            // Index 9 reads the value at index 5, and -2 reads index 0.
            if (index < 0) index = 0;
            if (index >= 6) index = 5;

            int result;

            unsafe
            {
                fixed (byte* ptr = _dataStructure._buffer)
                {
                    // Stored bytes carry a +100 offset; a stored 112 reads back as 12 and a stored
                    // 95 as -5.
                    result = ptr[index] - 100;
                }
            }

            return result;
        }

        /// <summary>
        /// Unlike GetValue, an out-of-range index is logged and ignored here.
        /// </summary>
        public void SetValue(int index, int value)
        {
            if (index < 0 || index >= 6)
            {
                string message = "Indeks jest poza zakresem!(" + index.ToString() + ")";
                Logger.LogTraceMessage(message, NotificationType.Silent, true);
                return;
            }

            // The comparison uses the unclamped value, and an unchanged value sends nothing to the
            // controller.
            if (value == GetValue(index))
            {
                return;
            }

            // Check if value is between max and min ranges.
            if (value > GlobalConst.GasEnrichmentMaximum())
            {
                // A value above the maximum is replaced by the maximum, and one below the minimum
                // by the minimum.
                value = GlobalConst.GasEnrichmentMaximum();
            }
            else if (value < GlobalConst.GasEnrichmentMinimum)
            {
                value = GlobalConst.GasEnrichmentMinimum;
            }

            // Save data in aggregated for machine memory.
            value += 100;

            // The value is now in its stored form, so 12 becomes 112, and the buffer and the
            // controller both receive that same byte.
            unsafe
            {
                fixed (byte* ptr = _dataStructure._buffer)
                {
                    ptr[index] = (byte)value;
                }
            }

            SetGasTemperatureEnrichmentMapData((byte)index, (byte)value);
        }


    }
}
