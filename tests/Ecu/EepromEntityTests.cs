using GalviVia.Data.DataOperations;
using GalviVia.Data.ECUCharacteristics;
using Xunit;

namespace GalviVia.Tests.Ecu
{
    [Collection("Ecu")]
    public class EepromEntityTests
    {
        /// <summary>
        /// The port check accepts the ECU and the settings page fills the EEPROM image.
        /// </summary>
        [Fact]
        public void FindsTheEcuAndReadsItsSettingsPage()
        {
            var eeprom = new EepromEntity(ECUType.SequelMiniSec);

            eeprom.ReadSoftwareAndHardwareId();
            eeprom.ReadDriverId();
            eeprom.GetAllData();

            Assert.True(eeprom.DriverFoundAndSupported());
            Assert.Equal(4, eeprom.InjectorsCount);
            Assert.True(eeprom.DriverProgrammed);
            Assert.Equal(35, eeprom.MIN_TR);
            Assert.Equal(1504, eeprom.rpm_switch);
        }
    }
}
