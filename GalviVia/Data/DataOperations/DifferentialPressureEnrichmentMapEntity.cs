using System;
using System.Threading;
using GalviVia.Data.DataStructures;
using GalviVia.AppDiagnostics;

namespace GalviVia.Data.DataOperations
{
    /// <summary>
    /// The differential pressure enrichment map (page 9): eight enrichment values and the eight
    /// pressure shifts they apply from. Each of the 16 entries is written with '(' index hi lo,
    /// enrichments at 0 to 7 and shifts at 8 to 15.
    /// </summary>
    public class DifferentialPressureEnrichmentMapEntity : AbstractDataEntity<DifferentialPressureEnrichmentMap>
    {
        private const int valuesCount = GlobalConst.DifferentialPressureMapValuesCount;
        /// <summary>
        /// Shifts are kept in thousandths of a bar.
        /// </summary>
        private const float shiftScale = 1000f;

        /// <summary>
        /// Reply: 'H', 9, the 24-byte block from its last byte to its first, checksum and ':'.
        /// </summary>
        public override void GetAllData()
        {
            _bytesToRead = 24 + 4;
            this.RunCommandAndRead(Commands.GetAllDifferentialMapData, Commands.GetAllDifferentialMapData);
        }

        protected unsafe override void FillDataStructure()
        {
            lock (_structureLocker)
            {
                fixed (byte* pbuffer = _dataStructure._buffer)
                {
                    for (int i = 0; i < _bytesToRead - 4; i++)
                        pbuffer[i] = _readBuffer[(int)_bytesToRead - 3 - i];
                }
            }
        }

        private void SetDiffPressureMapData(byte index, ushort data)
        {
            byte[] tmp = BitConverter.GetBytes(data);
            if (BitConverter.IsLittleEndian)
                Array.Reverse(tmp);

            byte[] buffer = new byte[Commands.BufferLength - 2];
            Array.Copy(Commands.SetDiffPressureMapData, 0, buffer, 0, 1);
            buffer.SetValue(index, 1);
            buffer.SetValue(tmp[0], 2);
            buffer.SetValue(tmp[1], 3);
            this.RunCommandWithoutRead(buffer);
            Thread.Sleep(portCommandDelay);
        }

        public unsafe void SaveAll(Delegate UpdateStatus)
        {
            if (UpdateStatus == null)
                Logger.LogTraceMessage("Delegat nie wskazuje na zadna metode!", NotificationType.Silent, true);

            lock (_structureLocker)
            {
                for (int i = 0; i < 2 * valuesCount; i++)
                {
                    ushort data;
                    fixed (byte* enrichment = _dataStructure._enrichmentValues)
                    fixed (ushort* shift = _dataStructure._shiftValues)
                        data = i < valuesCount ? enrichment[i] : shift[i - valuesCount];
                    SetDiffPressureMapData((byte)i, data);
                    if (UpdateStatus != null)
                        UpdateStatus.DynamicInvoke();
                    Thread.Sleep(portCommandDelay);
                }
            }
        }

        private static int CheckIndex(int index)
        {
            if (index < 0 || index >= valuesCount)
            {
                string errorDescription = "Indeks jest poza zakresem!(" + index.ToString() + ")";
                Logger.LogTraceMessage(errorDescription, NotificationType.Silent, true);
                return -1;
            }
            return index;
        }

        public unsafe byte GetEnrichmentValue(int index)
        {
            if (CheckIndex(index) < 0)
                index = Math.Max(0, Math.Min(valuesCount - 1, index));
            fixed (byte* enrichment = _dataStructure._enrichmentValues)
                return enrichment[index];
        }

        /// <summary>
        /// Clamps value to the map's value limits and writes only a change.
        /// </summary>
        public unsafe void SetEnrichmentValue(int index, byte value)
        {
            if (CheckIndex(index) < 0)
                return;
            value = Math.Max(GlobalConst.DifferentialPressureMapValueMinimum, Math.Min(GlobalConst.DifferentialPressureMapValueMaximum, value));
            if (value == GetEnrichmentValue(index))
                return;
            fixed (byte* enrichment = _dataStructure._enrichmentValues)
                enrichment[index] = value;
            SetDiffPressureMapData((byte)index, value);
        }

        /// <summary>
        /// Pressure shift in bar.
        /// </summary>
        public unsafe float GetShiftValue(int index)
        {
            if (CheckIndex(index) < 0)
                index = Math.Max(0, Math.Min(valuesCount - 1, index));
            fixed (ushort* shift = _dataStructure._shiftValues)
                return shift[index] / shiftScale;
        }

        /// <summary>
        /// Clamps value to the shift limits, rounds it to the stored thousandths of a bar and
        /// writes only a change.
        /// </summary>
        public unsafe void SetShiftValue(int index, float value)
        {
            if (CheckIndex(index) < 0)
                return;
            value = Math.Max(GlobalConst.DifferentialPressureMapShiftMinimum, Math.Min(GlobalConst.DifferentialPressureMapShiftMaximum, value));
            ushort raw = (ushort)Math.Round(value * shiftScale);
            fixed (ushort* shift = _dataStructure._shiftValues)
            {
                if (shift[index] == raw)
                    return;
                shift[index] = raw;
            }
            SetDiffPressureMapData((byte)(valuesCount + index), raw);
        }
    }
}
