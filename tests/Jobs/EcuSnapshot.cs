using System;
using System.Linq;
using GalviVia.Data.DataOperations;
using GalviVia.Data.ECUCharacteristics;

namespace GalviVia.Tests.Jobs
{
    /// <summary>
    /// The stand-in's settings pages read when made, written back where they differ when disposed,
    /// so a test that changes settings leaves the stand-in as it found it.
    /// </summary>
    internal sealed class EcuSnapshot : IDisposable
    {
        private readonly byte[] eeprom, mapPoints, gasTempValues, differentialMap;

        public EcuSnapshot()
        {
            // Reads in the same order as FormMain, through Connect.
            eeprom = Connect().DataStructureToByteArray();
            mapPoints = Read(new MapCharacteristicPointsEntity());
            gasTempValues = Read(new GasTemperatureEnrichmentValuesEntity());
            differentialMap = Read(new DifferentialPressureEnrichmentMapEntity());
        }

        /// <summary>The EEPROM page read as FormMain reads it on connect.</summary>
        public static EepromEntity Connect()
        {
            var entity = new EepromEntity(ECUType.SequelMiniSec);
            entity.ReadSoftwareAndHardwareId();
            entity.ReadDriverId();
            entity.GetAllData();
            return entity;
        }

        public void Dispose()
        {
            var now = Connect();
            byte[] current = now.DataStructureToByteArray();
            // Compares the pages as 16-bit words from word 1 up, so word 0 is never restored. For
            // example, if bytes 6–7 differ, then i is 3, and the saved word is written to cell 3.
            for (int i = 1; i < eeprom.Length / 2; i++)
                if (BitConverter.ToUInt16(eeprom, 2 * i) != BitConverter.ToUInt16(current, 2 * i))
                    now.SaveEepromData(string.Empty, BitConverter.ToUInt16(eeprom, 2 * i), (byte)i);
            var points = new MapCharacteristicPointsEntity();
            // One differing byte is enough to write the whole saved page back through SaveAll.
            if (!Read(points).SequenceEqual(mapPoints))
            {
                points.DataStructureFromByteArray(mapPoints);
                points.SaveAll(null);
            }
            var values = new GasTemperatureEnrichmentValuesEntity();
            if (!Read(values).SequenceEqual(gasTempValues))
            {
                values.DataStructureFromByteArray(gasTempValues);
                values.SaveAll(null);
            }
            var map = new DifferentialPressureEnrichmentMapEntity();
            if (!Read(map).SequenceEqual(differentialMap))
            {
                map.DataStructureFromByteArray(differentialMap);
                map.SaveAll(null);
            }
        }

        /// <summary>
        /// Reads the page from the ECU into the entity and returns that data as bytes.
        /// </summary>
        private static byte[] Read<T>(AbstractDataEntity<T> entity) where T : struct
        {
            entity.GetAllData();
            return entity.DataStructureToByteArray();
        }
    }
}
