using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;

using GalviVia.Data;
using GalviVia.Data.DataStructures;
using GalviVia.AppDiagnostics;

namespace GalviVia.Data.DataOperations
{
    /// <summary>
    /// Entity managing charakterystyka map structure getting and setting in CYRIVIK process controller.
    /// For details see jumper-cyrivik process controller manual.
    /// </summary>
    public class MapCharacteristicPointsEntity : AbstractDataEntity<MapsCharacteristicPoints>
    {
        /// <summary>
        /// Gets all data from jumper and fills data structure.
        /// </summary>
        public override void GetAllData()
        {
            // Reply length is 38 bytes. The request also serves as the expected header, so the
            // reply must echo it.
            _bytesToRead = 38;
            RunCommandAndRead(Commands.GetAllMapCharacteristicPoints, Commands.GetAllMapCharacteristicPoints);
        }

        /// <summary>
        /// Takes data from buffer and fills data structure.
        /// </summary>
        protected override unsafe void FillDataStructure()
        {
            // Decodes 17 16-bit values sent most significant byte first. The bytes are swapped on
            // little-endian hosts so BitConverter reads them right.
            byte[] byteBuffer = new byte[2];
            ushort[] _buffer = new ushort[17];

            if (BitConverter.IsLittleEndian == true)
                for (int count = 17,i=0; count > 0; count--,i++)
                {
                    // Walks count from 17 down to 1, so pair (35,34) goes to slot 0 and pair (3,2)
                    // to slot 16. Values are stored in reverse of reply order, as the controller
                    // sends its table from the last word down.
                    byteBuffer[0] = _readBuffer[count * 2 + 1];
                    byteBuffer[1] = _readBuffer[count * 2];
                    _buffer[i] = BitConverter.ToUInt16(byteBuffer, 0);
                }
            else
                for (int count = 17, i = 0; count > 0; count--, i++)
                {
                    byteBuffer[0] = _readBuffer[count * 2];
                    byteBuffer[1] = _readBuffer[count * 2 + 1];
                    _buffer[i] = BitConverter.ToUInt16(byteBuffer, 0);
                }
            ushort* ptr;
            lock (_structureLocker)
            {
                // Writes all 17 values in order through _buffer. This assumes the struct keeps
                // them in a contiguous block at least 17 ushorts long.
                fixed (ushort* cyl4Ptr = _dataStructure._buffer)
                {
                    ptr = cyl4Ptr;
                    foreach (ushort v in _buffer)
                        *(ptr++) = v;
                }
            }
        }

        /// <summary>
        /// Sets values of charakterystyka map data in running process controller.
        /// </summary>
        /// <param name="offset">Index of map point.</param>
        /// <param name="data">New setting value.</param>
        /// <param name="ypoint">Flag indicating wheter this value is ypoint.</param>
        private void SetMapCharacteristicPointData(byte offset, ushort data, bool ypoint)
        {
            // bytes
            byte[] bytesRepresentation = BitConverter.GetBytes(data);
            // shuffling bytes if system is in Little Endian mode
            if (BitConverter.IsLittleEndian)
                Array.Reverse(bytesRepresentation);
            // is this an ypoint?
            if (ypoint)
                offset += 6;

            // set map data
            byte[] cmd = new byte[Commands.BufferLength - 2];
            // Only the opcode byte is copied. Offset goes in byte 1 and the big-endian value in
            // bytes 2 and 3.
            Array.Copy(Commands.SetRamMapCharacteristicPoints, 0, cmd, 0, 1);
            cmd.SetValue(offset, 1);
            cmd.SetValue(bytesRepresentation[0], 2);
            cmd.SetValue(bytesRepresentation[1], 3);
            // Order matters: write to RAM, delete the flash point, then write it again. Each step
            // is followed by a pause.
            RunCommandWithoutRead(cmd);
            Thread.Sleep(portCommandDelay);

            // delete flash map for the current point
            cmd = new byte[Commands.BufferLength - 2];
            // Same offset as the RAM write, so a Y point lands at index plus 6.
            Array.Copy(Commands.DeleteAdvancedMapData, 0, cmd, 0, 1);
            cmd.SetValue(offset, 1);
            RunCommandWithoutRead(cmd);
            Thread.Sleep(portCommandDelay);

            // save new config to flash memory
            cmd = new byte[Commands.BufferLength - 2];
            Array.Copy(Commands.SetAdvancedMapData, 0, cmd, 0, 1);
            cmd.SetValue(offset, 1);
            cmd.SetValue(bytesRepresentation[0], 2);
            cmd.SetValue(bytesRepresentation[1], 3);
            RunCommandWithoutRead(cmd);
            Thread.Sleep(portCommandDelay);
        }

        /// <summary>
        /// Writes all 17 points through the X path with offsets 0 to 16. The structure lock is held
        /// during every serial write and sleep.
        /// </summary>
        public unsafe void SaveAll(Delegate UpdateStatus)
        {
            string message;
            if (UpdateStatus == null)
            {
                message = "Delegat nie wskazuje na zadna metode!";
                Logger.LogTraceMessage(message, NotificationType.Silent, true);
            }
            ushort* ptr;
            lock (_structureLocker)
            {
                fixed (ushort* cyl4Ptr = _dataStructure._buffer)
                {
                    ptr = cyl4Ptr;
                    for (int i = 0; i < 17; i++)
                    {
                        SetMapCharacteristicPointData((byte)i, *(ptr++), false);
                        if (UpdateStatus != null)
                            UpdateStatus.DynamicInvoke();
                        Thread.Sleep(portCommandDelay);
                    }
                }
            }
        }
        /// <summary>
        /// Gets current value for specified charakterystyka map index.
        /// </summary>
        /// <param name="index">Index of charakterystyka map. Can be from 0 to 6.</param>
        /// <returns>Value of specified charakterystyka map.</returns>
        public unsafe ushort GetMapXValue(int index, ushort cylinderType)
        {
            string message;
            // Index out of range is logged and then clamped to 0..6, not rejected.
            if (index < 0 || index >= 7)
            {
                message = "Indeks jest poza zakresem!(" + index.ToString() + ")";
                Logger.LogTraceMessage(message, NotificationType.Silent, true);
            }
            if (index >= 7)
                index = 6;
            else if (index < 0)
                index = 0;
            ushort _temp=0;
            fixed (ushort* x = _dataStructure._mapXPoints)
            {
                _temp = x[index];
            
            }
            // Raw value goes through IntToRpm with the cylinder type, so the same raw point reads
            // differently per engine.
            return Conversions.IntToRpm(_temp,cylinderType);
        }

        /// <summary>
        /// Gets current value for specified charakterystyka map index.
        /// </summary>
        /// <param name="index">Index of charakterystyka map. Can be from 0 to 11.</param>
        /// <returns>Value of specified charakterystyka map.</returns>
        public unsafe float GetMapYValue(int index)
        {
            string message;
            if (index < 0 || index >= 12)
            {
                message = "Indeks jest poza zakresem!(" + index.ToString() + ")";
                Logger.LogTraceMessage(message, NotificationType.Silent, true);
            }
            if (index >= 12)
                index = 11;
            else if (index < 0)
                index = 0;
            ushort _temp = 0;
            fixed (ushort* y = _dataStructure._mapYPoints)
            {
                _temp = y[index];

            }
            
           // Raw value is turned into milliseconds for display.
           return Conversions.UnsignedIntToMiliseconds(_temp);
        }

        public List<float> GetAllMapYValues()
        {
            // Only indices 0..10 are read; index 11 is left out of the list.
            List<float> values = new List<float>(11);
            for(int i = 0; i < 11;i++)
                values.Add(GetMapYValue(i));
            return values;

        }

        public List<ushort> GetAllMapXValues(ushort cylinderType)
        {
            List<ushort> values = new List<ushort>(6);
            // Only indices 0..5 are read; index 6 is left out of the list.
            for (int i = 0; i < 6; i++)
                values.Add(GetMapXValue(i, cylinderType));
            return values;
        }

        /// <summary>
        /// Sets values of charakterystyka map.
        /// </summary>
        /// <param name="index">Index of charakterystyka map.</param>
        /// <param name="value">New setting value.</param>
        public unsafe void SetMapXValue(int index, ushort value, ushort cylinderType)
        {
            if (index >= 7 || index < 0)
            {
                string message = "Indeks jest poza zakresem!(" + index.ToString() + ")";
                Logger.LogTraceMessage(message, NotificationType.Silent, true);
                return;
            }
            // Compared in RPM units, so when the value already matches, no serial command is sent.
            if (value == GetMapXValue(index,cylinderType))
                return;
            value = Conversions.RpmToInt(value, cylinderType);

            fixed (ushort* x = _dataStructure._mapXPoints)
            {
                x[index] = value;

            }
            SetMapCharacteristicPointData((byte)index, value, false);
        }


        /// <summary>
        /// Sets values of charakterystyka map.
        /// </summary>
        /// <param name="index">Index of charakterystyka map.</param>
        /// <param name="value">New setting value.</param>
        public unsafe void SetMapYValue(int index, float value)
        {
            string message;
            if (index >= 12 || index < 0)
            {
                message = "Indeks jest poza zakresem!(" + index.ToString() + ")";
                Logger.LogTraceMessage(message, NotificationType.Silent, true);
                return;
            }
            if (value == GetMapYValue(index))
                return;

            ushort _tempDeg = Conversions.MilisecondsToUnsignedInt(value);

            fixed (ushort* y = _dataStructure._mapYPoints)
            {
                y[index] = _tempDeg;

            }
            // Y points are sent at offset index plus 6. For example, index 3 becomes device offset
            // 9.
            SetMapCharacteristicPointData((byte)index, _tempDeg, true);
        }
    }
}
