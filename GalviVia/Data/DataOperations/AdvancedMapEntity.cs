using System;
using System.Threading;
using GalviVia.Data.DataStructures;
using GalviVia.AppDiagnostics;

namespace GalviVia.Data.DataOperations
{
    /// <summary>
    /// The advanced map (page 2): an enrichment for each injection-time row and rpm column. A
    /// cell is written to RAM with 'F' and kept in the store of the map characteristic points,
    /// after their 17 words ('>' erase, '_' write).
    /// </summary>
    public class AdvancedMapEntity : AbstractDataEntity<AdvancedMap>
    {
        private const int columns = GlobalConst.MapsXSize;
        private const int rows = GlobalConst.MapsYSize;
        private const int cellsCount = columns * rows;
        /// <summary>
        /// Store offset of cell 0: the characteristic points take offsets 0 to 16.
        /// </summary>
        private const int storeOffset = 17;

        /// <summary>
        /// Reply: 'H', 2, the 84 cells from the last to the first, checksum and ':'.
        /// </summary>
        public override void GetAllData()
        {
            _bytesToRead = cellsCount + 4;
            this.RunCommandAndRead(Commands.GetAllAdvancedMapData, Commands.GetAllAdvancedMapData);
        }

        protected unsafe override void FillDataStructure()
        {
            lock (_structureLocker)
            {
                fixed (byte* pbuffer = _dataStructure._buffer)
                {
                    for (int i = 0; i < cellsCount; i++)
                        pbuffer[i] = _readBuffer[(int)_bytesToRead - 3 - i];
                }
            }
        }

        /// <summary>
        /// RAM write ('F' cell cell value), then erase and write of the stored copy.
        /// </summary>
        private void SetAdvancedMapData(byte cell, byte data)
        {
            byte[] buffer = new byte[Commands.BufferLength - 2];
            Array.Copy(Commands.SetAdvancedMapRamData, 0, buffer, 0, 1);
            buffer.SetValue(cell, 1);
            buffer.SetValue(cell, 2);
            buffer.SetValue(data, 3);
            this.RunCommandWithoutRead(buffer);
            Thread.Sleep(portCommandDelay);

            byte offset = (byte)(cell + storeOffset);
            buffer = new byte[Commands.BufferLength - 2];
            Array.Copy(Commands.DeleteAdvancedMapData, 0, buffer, 0, 1);
            buffer.SetValue(offset, 1);
            this.RunCommandWithoutRead(buffer);
            Thread.Sleep(portCommandDelay);

            buffer = new byte[Commands.BufferLength - 2];
            Array.Copy(Commands.SetAdvancedMapData, 0, buffer, 0, 1);
            buffer.SetValue(offset, 1);
            buffer.SetValue(data, 3);
            this.RunCommandWithoutRead(buffer);
            Thread.Sleep(portCommandDelay);
        }

        public unsafe void SaveAll(Delegate UpdateStatus)
        {
            if (UpdateStatus == null)
                Logger.LogTraceMessage("Delegat nie wskazuje na zadna metode!", NotificationType.Silent, true);

            lock (_structureLocker)
            {
                fixed (byte* pbuffer = _dataStructure._buffer)
                {
                    for (int i = 0; i < cellsCount; i++)
                    {
                        SetAdvancedMapData((byte)i, pbuffer[i]);
                        if (UpdateStatus != null)
                            UpdateStatus.DynamicInvoke();
                        Thread.Sleep(portCommandDelay);
                    }
                }
            }
        }

        private static bool CheckIndexes(int column, int row)
        {
            if (column < 0 || column >= columns || row < 0 || row >= rows)
            {
                string errorDescription = "Indeks jest poza zakresem!(" + column.ToString() + ", " + row.ToString() + ")";
                Logger.LogTraceMessage(errorDescription, NotificationType.Silent, true);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Enrichment of the cell in rpm column column and injection-time row row, without the
        /// offset of 100 and clamped to the enrichment limits; an index out of range is logged and
        /// clamped.
        /// </summary>
        public unsafe sbyte GetValue(int column, int row)
        {
            if (!CheckIndexes(column, row))
            {
                column = Math.Max(0, Math.Min(columns - 1, column));
                row = Math.Max(0, Math.Min(rows - 1, row));
            }

            int result;
            fixed (byte* pbuffer = _dataStructure._buffer)
                result = pbuffer[row * columns + column] - 100;

            if (result < GlobalConst.GasEnrichmentMinimum)
                return (sbyte)GlobalConst.GasEnrichmentMinimum;
            if (result > GlobalConst.GasEnrichmentMaximum())
                return (sbyte)GlobalConst.GasEnrichmentMaximum();
            return (sbyte)result;
        }

        /// <summary>
        /// Clamps value to the enrichment limits and writes the cell only when it changes.
        /// </summary>
        public unsafe void SetValue(int column, int row, sbyte value)
        {
            if (!CheckIndexes(column, row))
                return;

            int newValue = value;
            if (newValue < GlobalConst.GasEnrichmentMinimum)
                newValue = GlobalConst.GasEnrichmentMinimum;
            else if (newValue > GlobalConst.GasEnrichmentMaximum())
                newValue = GlobalConst.GasEnrichmentMaximum();

            if (newValue == GetValue(column, row))
                return;

            int cell = row * columns + column;
            fixed (byte* pbuffer = _dataStructure._buffer)
                pbuffer[cell] = (byte)(newValue + 100);

            SetAdvancedMapData((byte)cell, (byte)(newValue + 100));
        }

        /// <summary>
        /// All cells, indexed [column, row] like the grid that shows them.
        /// </summary>
        public sbyte[,] GetAllValues()
        {
            sbyte[,] values = new sbyte[columns, rows];
            for (int column = 0; column < columns; column++)
                for (int row = 0; row < rows; row++)
                    values[column, row] = GetValue(column, row);
            return values;
        }
    }
}
