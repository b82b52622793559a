/*
 * Checks that GasInstallationConfig raises its changed events only on user picks and raises its
 * request events on button clicks. The Host helpers fill the combo lists and listen to events by
 * name. UserSelects mimics a user by setting SelectedIndex and then invoking the protected
 * OnSelectionChangeCommitted. SwapLevelSensorControls is checked for which level-sensor combo sits
 * in the shared table cell, which one is visible, and where picks are reported.
 */
using System.Windows.Forms;
using TorriRia;
using Xunit;
using static GalviVia.Tests.TorriRia.Host;

namespace GalviVia.Tests.TorriRia
{
    public class GasInstallationConfigTests
    {
        [Fact]
        public void FuelKindPickedByUserRaisesChangedOnceWithNewValue()
        {
            var config = new GasInstallationConfig();
            // Items must exist before index 1 is selected, because ComboBox throws
            // ArgumentOutOfRangeException for an index past its item count.
            config.FuelKindItems.AddRange(new object[] { "LPG", "CNG" });
            // The -2 sentinel differs from every item index and from -1, the no-selection index,
            // so a handler that never ran cannot pass.
            int raised = 0, seen = -2;
            config.FuelKindChanged += (s, e) => { raised++; seen = config.FuelKind; };

            config.FuelKind = 0; // set from code: no event
            // Reading FuelKind inside the handler proves the new value is already stored when the
            // event fires, so seen becomes 1.
            UserSelects(Find<ComboBox>(config, "comboBoxFuelKind"), 1);

            Assert.Equal(1, raised);
            Assert.Equal(1, seen);
        }

        [Theory]
        [InlineData("InjectorType", "InjectorTypeChanged")]
        [InlineData("SequelLevelSensorType", "LevelSensorTypeChanged")]
        [InlineData("BuzzerSignal", "BuzzerSignalChanged")]
        [InlineData("OBDConnection", "OBDConnectionChanged")]
        [InlineData("ReducerTemperatureSensor", "ReducerTemperatureSensorChanged")]
        [InlineData("ReducerUnderpressure", "ReducerUnderpressureChanged")]
        [InlineData("LambdaProbe1", "LambdaProbe1Changed")]
        [InlineData("LambdaProbe2", "LambdaProbe2Changed")]
        public void SelectionPickedByUserRaisesItsChangedOnceWithNewValue(string property, string changed)
        {
            // UserPicksSecond records the property's value at each raise, so { 1 } means exactly
            // one raise that already sees the second item.
            Assert.Equal(new[] { 1 }, UserPicksSecond(new GasInstallationConfig(), property, changed));
        }

        [Theory]
        [InlineData("buttonInjectorType", "InjectorConfigChangeRequested")]
        [InlineData("buttonLevelSensorType", "LevelSensorConfigChangeRequested")]
        public void ButtonClickRaisesItsRequestOnce(string button, string requested)
        {
            var config = new GasInstallationConfig();
            // Only the number of raises matters here, so each one just records true; Record also
            // asserts that the sender is config.
            var seen = Record(config, requested, () => true);

            // PerformClick raises the button's Click as a user click would.
            Find<Button>(config, button).PerformClick();

            Assert.Single(seen);
        }

        [Fact]
        public void SwapLevelSensorControlsPutsTheChosenComboInTheMainCell()
        {
            var config = new GasInstallationConfig();
            config.MiniSecLevelSensorTypeItems.AddRange(new object[] { "first", "second" });
            var grid = Find<TableLayoutPanel>(config, "tableLayoutPanel");
            var sequel = Find<ComboBox>(config, "comboBoxSequelLevelSensorType");
            var minisec = Find<ComboBox>(config, "comboBoxMiniSecLevelSensorType");
            // Column 2, row 2 is the cell that both level-sensor combos are expected to occupy in
            // turn.
            var main = new TableLayoutPanelCellPosition(2, 2);
            // LevelSensorTypeChanged is recorded while the MiniSec value is read, which checks
            // that the MiniSec combo reports through the same event as the Sequel one.
            var seen = Record(config, "LevelSensorTypeChanged", () => config.MiniSecLevelSensorType);

            // Passing true should place the MiniSec combo in the main cell and hide both the
            // Sequel combo and the level-sensor button.
            config.SwapLevelSensorControls(true);
            Assert.Equal(main, grid.GetCellPosition(minisec));
            Assert.True(minisec.Visible);
            Assert.False(sequel.Visible);
            Assert.False(config.ButtonLevelSensorTypeVisible);
            UserSelects(minisec, 1);
            Assert.Equal(new[] { 1 }, seen);

            // Passing false should reverse all three changes.
            config.SwapLevelSensorControls(false);
            Assert.Equal(main, grid.GetCellPosition(sequel));
            Assert.True(sequel.Visible);
            Assert.False(minisec.Visible);
            Assert.True(config.ButtonLevelSensorTypeVisible);
        }
    }
}
