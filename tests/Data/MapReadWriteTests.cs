using System.IO;
using GalviVia.Data.DataOperations;
using GalviVia.Data.DataStructures;
using Xunit;

namespace GalviVia.Tests.Data
{
    public class MapReadWriteTests
    {
        [Fact]
        public void MapsSurviveAParametersFile()
        {
            EcuReply.WithoutPort();
            AdvancedMapEntity advancedMap = new AdvancedMapEntity();
            DifferentialPressureEnrichmentMapEntity diffMap = new DifferentialPressureEnrichmentMapEntity();
            advancedMap.SetValue(6, 11, 30);
            advancedMap.SetValue(0, 3, -7);
            advancedMap.SetValue(1, 0, 120);   // clamped to the enrichment maximum
            diffMap.SetEnrichmentValue(7, 55);
            diffMap.SetShiftValue(2, 2.345f);
            diffMap.SetShiftValue(3, 9f);      // clamped to the shift maximum

            // As FormMain saves (FormMain.MenusAndParameters.cs) and loads (FormMain.MapsAndLayout.cs) a parameters file.
            DriverParameters saved = new DriverParameters();
            saved.SetByteData(advancedMap.DataStructureToByteArray(), typeof(AdvancedMap));
            saved.SetByteData(diffMap.DataStructureToByteArray(), typeof(DifferentialPressureEnrichmentMap));
            string path = Path.GetTempFileName();
            try
            {
                saved.Save(path);
                Assert.Equal(453, new FileInfo(path).Length);   // the record size DriverReader reads

                DriverParameters loaded = new DriverParameters();
                loaded.Read(path);
                AdvancedMapEntity advancedMap2 = new AdvancedMapEntity();
                DifferentialPressureEnrichmentMapEntity diffMap2 = new DifferentialPressureEnrichmentMapEntity();
                advancedMap2.DataStructureFromByteArray(loaded.GetByteData(typeof(AdvancedMap)));
                diffMap2.DataStructureFromByteArray(loaded.GetByteData(typeof(DifferentialPressureEnrichmentMap)));

                Assert.Equal(30, advancedMap2.GetValue(6, 11));
                Assert.Equal(-7, advancedMap2.GetValue(0, 3));
                Assert.Equal(GlobalConst.GasEnrichmentMaximum(), advancedMap2.GetValue(1, 0));
                Assert.Equal(55, diffMap2.GetEnrichmentValue(7));
                Assert.Equal(2.345f, diffMap2.GetShiftValue(2), 3);
                Assert.Equal(GlobalConst.DifferentialPressureMapShiftMaximum, diffMap2.GetShiftValue(3));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
