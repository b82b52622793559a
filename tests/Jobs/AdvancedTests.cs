using System.Windows.Forms;
using DevExpress.XtraEditors;
using GalviVia.Tests.Ecu;
using Xunit;
using static GalviVia.Tests.Jobs.ParametersTests;

namespace GalviVia.Tests.Jobs
{
    [Collection("Ecu")]
    public class AdvancedTests
    {
        /// <summary>
        /// Each correction's Active box and values are written at once (flag words, the
        /// injector bit mask, the reducer array, the gas-temperature and pressure-sensor pages);
        /// the next connect shows them, a negative gas-temperature correction too, and the
        /// pressure-sensor flag leaves the reducer vacuum sensor as it was.
        /// </summary>
        [Fact]
        public void CorrectionsAreWrittenAndShownOnTheNextConnect()
        {
            using (new EcuSnapshot())
            {
                MainWindow.Run(main =>
                {
                    Check(main, "checkBoxAdvCorrOnSelectedInjActive", true);
                    Check(main, "checkBoxAdvCorrOnSelectedInj2", true);
                    Edit(main, "spinEditAdvCorrOnSelectedInj", 2);
                    Check(main, "checkBoxAdvExtraInjFilteringActive", false);
                    Check(main, "checkBoxAdvMazdaFilterActive", true);
                    Edit(main, "spinEditAdvMazdaFilterMinRpm", 2000);
                    // This box's Click handler does not follow the box-name-plus-_Click pattern,
                    // so its exact name is passed to Check.
                    Check(main, "checkBoxAdvCorrToGasTemperatureActive", true, "checkBoxAdvCorrToGasTepmperatureActive_Click");
                    // A negative value is chosen so that the read-back also covers the sign of the
                    // gas-temperature correction.
                    Edit(main, "spinEditAdvCorrToGasTemperatureCorr1", -5);
                    Check(main, "checkBoxAdvCorrToReducerTemperatureActive", true);
                    Edit(main, "spinEditAdvCorrToReducerTemperatureCorr3", 7);
                    Check(main, "checkBoxPetrolPumpActive", true);
                    Pick(main, "comboBoxPetrolPumpValue", 2);
                    Check(main, "checkBoxPressureSensorEnrichmentActive", true);
                    Edit(main, "spinEditPressureSensorEnrichmentEnrichment5", 40);
                    Edit(main, "spinEditPressureSensorEnrichmentShift2", 1.5m);
                    Check(main, "checkBoxInjectorsErrorDetectionActive", true);
                });
                // A new window connects again and fills the tabs from what the ECU now holds, not
                // from the first window's controls.
                MainWindow.Run(main =>
                {
                    foreach (var box in new[] { "checkBoxAdvCorrOnSelectedInjActive", "checkBoxAdvCorrOnSelectedInj2", "checkBoxAdvMazdaFilterActive",
                        "checkBoxAdvCorrToGasTemperatureActive", "checkBoxAdvCorrToReducerTemperatureActive", "checkBoxPetrolPumpActive",
                        "checkBoxPressureSensorEnrichmentActive", "checkBoxInjectorsErrorDetectionActive" })
                        Assert.True(main.Get<CheckBox>(box).Checked, box);
                    Assert.False(main.Get<CheckBox>("checkBoxAdvExtraInjFilteringActive").Checked);
                    // Besides the unticked box, this checks that the filter's time reads back as
                    // 0.
                    Assert.Equal(0, main.Get<SpinEdit>("spinEditAdvExtraInjFilteringMaxInjTime").Value);
                    Assert.Equal(2, main.Get<SpinEdit>("spinEditAdvCorrOnSelectedInj").Value);
                    Assert.Equal(2000, main.Get<SpinEdit>("spinEditAdvMazdaFilterMinRpm").Value);
                    Assert.Equal(-5, main.Get<SpinEdit>("spinEditAdvCorrToGasTemperatureCorr1").Value);
                    Assert.Equal(7, main.Get<SpinEdit>("spinEditAdvCorrToReducerTemperatureCorr3").Value);
                    Assert.Equal(2, main.Get<ComboBox>("comboBoxPetrolPumpValue").SelectedIndex);
                    Assert.Equal(40, main.Get<SpinEdit>("spinEditPressureSensorEnrichmentEnrichment5").Value);
                    Assert.Equal(1.5m, main.Get<SpinEdit>("spinEditPressureSensorEnrichmentShift2").Value);
                    // The pressure-sensor flag was ticked above, yet the reducer vacuum sensor
                    // combo must still read index 0.
                    Assert.Equal(0, main.Get<ComboBox>("comboBoxRegUnderpressure").SelectedIndex);
                });
            }
        }

        /// <summary>
        /// The petrol pump and injector lubrication refuse each other: the second box is unticked
        /// with a message and nothing is written.
        /// </summary>
        [Fact]
        public void PetrolPumpAndLubricationRefuseEachOther()
        {
            using (new EcuSnapshot())
            {
                MainWindow.Run(main =>
                {
                    Check(main, "checkBoxPetrolPumpActive", true);
                    Check(main, "checkBoxInjectorsLubricationActive", true);
                    // Exactly one message is expected: the refusal for the second box, and none
                    // for the first.
                    Assert.Single(main.Messages);
                    Assert.False(main.Get<CheckBox>("checkBoxInjectorsLubricationActive").Checked);
                });
                // Read from the ECU after the window has gone, so a flag written by the refused
                // click would show here.
                Assert.False(EcuSnapshot.Connect().Lubrication);
            }
        }

        /// <summary>The tab's minimize/maximize buttons fold a correction's row and open it again.</summary>
        [Fact]
        public void MinimizeButtonTogglesItsRow()
        {
            MainWindow.Run(main =>
            {
                // Row 2 is taken as the row that the Mazda filter's minimize button folds and
                // opens.
                var row = main.Get<TableLayoutPanel>("tableLayoutPanelAdvanced").RowStyles[2];
                float folded = row.Height;
                main.Invoke("buttonAdvMazdaFilterMinimize_Click", main.Get<Button>("buttonAdvMazdaFilterMinimize"), System.EventArgs.Empty);
                Assert.True(row.Height > folded);
                main.Invoke("buttonAdvMazdaFilterMinimize_Click", main.Get<Button>("buttonAdvMazdaFilterMinimize"), System.EventArgs.Empty);
                // The second click must bring the row back to exactly its starting height, not
                // just to some smaller height.
                Assert.Equal(folded, row.Height);
            }, connect: false);
        }

        /// <summary>Ticks or unticks a box as a click does: the state flips, then the Click handler runs.</summary>
        private static void Check(MainWindow main, string box, bool value, string handler = null)
        {
            // Setting Checked before the handler runs matches a real click, where the box flips
            // before Click fires; the other order would make the handler act on the old state.
            main.Get<CheckBox>(box).Checked = value;
            main.Click(handler ?? box + "_Click");
        }
    }
}
