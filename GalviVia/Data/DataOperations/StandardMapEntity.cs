/*
 * Reads, caches and writes a 12-cell standard correction map held by the controller. GetAllData
 * sends the bulk read for selector 3, and FillDataStructure copies the reply in reverse into the
 * shared structure's buffer while holding _structureLocker. GetValue and SetValue convert between
 * stored bytes and user values with an offset of 100 and clamp to the GasEnrichment limits.
 * SetStandardMapData pushes each changed cell to the controller as three frames: delete, RAM
 * write, then EEPROM write. SaveAll resends every cell in turn.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using GalviVia.Data.DataStructures;
using GalviVia.AppDiagnostics;

namespace GalviVia.Data.DataOperations
{
    public class StandardMapEntity : AbstractDataEntity<StandardMap>
    {
        /// <summary>
        /// Post: numbers in buffer
        /// </summary>
        public override void GetAllData()
        {
            // The 16-byte reply holds the 12 map bytes plus four surrounding bytes, which
            // FillDataStructure skips.
            _bytesToRead = 16;
            this.RunCommandAndRead(Commands.GetAllStandardMapData, Commands.GetAllStandardMapData);
        }
        protected unsafe override void FillDataStructure()
        {
            lock (_structureLocker)
            {
                fixed (byte* pbuffer = _dataStructure._buffer)
                {
                    byte* tmp = pbuffer;

                    // Copies 12 bytes in reverse order: i = 0 takes _readBuffer[13] into cell 0,
                    // and i = 11 takes _readBuffer[2] into cell 11, so reply bytes 0, 1, 14 and 15
                    // are never stored.
                    for (int i = 0; i < _bytesToRead - 4; i++)
                        *tmp++ = _readBuffer[(int)_bytesToRead - 3 - i];
                }
            }

        }
        private void SetStandardMapData(byte offset, ushort data)
        {
            byte[] tmp = BitConverter.GetBytes(data); // jesli little endian - kolejnosc przeciwna
            // After the reverse, tmp[0] is the high byte and tmp[1] the low byte whatever the host
            // byte order; for 130 that gives {0x00, 0x82}.
            if (BitConverter.IsLittleEndian)
                Array.Reverse(tmp);

            byte c = 0;
            c += offset;

            // Each frame is four bytes (BufferLength 6 minus 2): the command code, the cell index,
            // then two data bytes. The delete frame leaves both data bytes at zero.
            byte[] buffer = new byte[Commands.BufferLength - 2];

            // usuniecie wiersza/komorki z tymczasowej pamieci
            buffer = new byte[Commands.BufferLength - 2];
            Array.Copy(Commands.DeleteStandardMapData, 0, buffer, 0, 1);
            buffer.SetValue(c, 1);
            this.RunCommandWithoutRead(buffer);

            // Every one of the three frames is followed by the same pause before the next is sent.
            Thread.Sleep(portCommandDelay);

            // wpisanie do ramu
            Array.Copy(Commands.SetRamStandardMapData, 0, buffer, 0, 1);
            // The RAM write reuses the buffer from the delete step. Byte 2 repeats the cell index,
            // as in the other one-byte RAM writes; the value byte follows.
            buffer.SetValue(c, 1);
            buffer.SetValue(c, 2);
            buffer.SetValue(tmp[1], 3);
            // Only the low byte reaches RAM, so a value above 255 loses its high byte here, while
            // the EEPROM frame below carries both bytes.
            this.RunCommandWithoutRead(buffer);

            Thread.Sleep(portCommandDelay);

            // wpisanie do eepromu
            buffer = new byte[Commands.BufferLength - 2];
            // A fresh zeroed buffer for the EEPROM write, holding the high byte and then the low
            // byte: for 130 the frame is '7', index, 0x00, 0x82.
            Array.Copy(Commands.SetEepromStandardMapData, 0, buffer, 0, 1);
            buffer.SetValue(c, 1);
            buffer.SetValue(tmp[0], 2);
            buffer.SetValue(tmp[1], 3);

            this.RunCommandWithoutRead(buffer);
            Thread.Sleep(portCommandDelay);
        }

        public unsafe void SaveAll(Delegate UpdateStatus)
        {
            // A null delegate is only logged; the save still runs, just without progress
            // callbacks.
            if (UpdateStatus == null)
                Logger.LogTraceMessage("Delegat nie wskazuje na zadna metode!", NotificationType.Silent, true);

            // The lock is held across all 12 cells, so a FillDataStructure on another thread waits
            // until every frame and pause is done.
            lock (_structureLocker)
            {
                fixed (byte* pbuffer = _dataStructure._buffer)
                {
                    byte* tmp = pbuffer;
                    for (int i = 0; i < 12; i++)
                    {
                        // Sends the stored byte as it is, already carrying the +100 offset, so no
                        // clamping or conversion happens here.
                        SetStandardMapData((byte)i, *tmp++);
                        if (UpdateStatus != null)
                            UpdateStatus.DynamicInvoke();
                        Thread.Sleep(portCommandDelay);
                    }
                }
            }
        }

        public unsafe short GetValue(int index)
        {
            // Unlike in SetValue, an out-of-range index is logged but not rejected: it is clamped
            // to 0 or 11 below and that cell is read.
            if (index >= 12 || index < 0)
            {
                string errorDescription = "Indeks jest poza zakresem!(" + index.ToString() + ")";
                Logger.LogTraceMessage(errorDescription, NotificationType.Silent, true);
            }
            short result = 0;
            if (index >= 12)
                index = 11;
            else if (index < 0)
                index = 0;

            fixed (byte* pbuffer = _dataStructure._buffer)
                result = pbuffer[index];

            // Stored bytes carry an offset of 100: a raw 130 reads as 30, and a raw 0 reads as
            // -100, which the minimum clamp then raises. This read takes no lock.
            result -= 100;

            if (result < GlobalConst.GasEnrichmentMinimum)
                return (short)GlobalConst.GasEnrichmentMinimum;
            if (result > GlobalConst.GasEnrichmentMaximum())
                return (short)GlobalConst.GasEnrichmentMaximum();
            return result;
        }

        public unsafe void SetValue(int index, int value)
        {
            // Unlike GetValue, a bad index here is logged and the call does nothing.
            if (index >= 12 || index < 0)
            {
                string errorDescription = "Indeks jest poza zakresem!(" + index.ToString() + ")";
                Logger.LogTraceMessage(errorDescription, NotificationType.Silent, true);
                return;
            }

            if (value < GlobalConst.GasEnrichmentMinimum)
                value = GlobalConst.GasEnrichmentMinimum;
            else if (value > GlobalConst.GasEnrichmentMaximum())
                value = GlobalConst.GasEnrichmentMaximum();

            // Converts back to the stored form, so a user value of 30 becomes byte 130.
            value += 100;

            if (value == GetValue(index)) // bez zmian
                return;

            fixed (byte* pbuffer = _dataStructure._buffer)
                pbuffer[index] = (byte)value;

            // The cache is updated before the controller write, so if the write throws, the buffer
            // still holds the new value.
            SetStandardMapData((byte)index, (ushort)value);
        }

        public List<float> GetAllValues()
        {
            // Returns the decoded, clamped values as floats in cell order 0 to 11.
            List<float> allValues = new List<float>(12);

            for (int i = 0; i < 12; i++)
                allValues.Add(GetValue(i));

            return allValues;
        }

        public void SetAllValues(double[] values)
        {
            // values needs at least 12 elements or indexing throws. Convert.ToInt32 rounds halves
            // to even, so 2.5 becomes 2 and 3.5 becomes 4. Each changed cell costs three
            // controller frames.
            for (int i = 0; i < 12; i++)
                SetValue(i, Convert.ToInt32(values[i]));
        }
    }
}
