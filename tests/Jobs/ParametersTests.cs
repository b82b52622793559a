/*
 * Tests for the Parameters tab and the ECU settings behind it: values set through the form's
 * handlers, or straight on an EepromEntity, must still be there after a later connect. Every test
 * wraps its work in a using block over a new EcuSnapshot. Form tests run MainWindow.Run once to
 * write and then check either in a second run or through EcuSnapshot.Connect. Pick and Edit drive
 * the controls the way a user would, and Field reads a dialog's private controls by reflection so
 * the Answer callbacks can fill them in. The theory gets its cases from Settings, where each case
 * pairs a write action with a read-back predicate.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GalviVia.Data.DataOperations;
using GalviVia.Forms;
using GalviVia.Tests.Ecu;
using Xunit;

namespace GalviVia.Tests.Jobs
{
    [Collection("Ecu")]
    public class ParametersTests
    {
        /// <summary>
        /// Each control's handler writes the ECU at once; the next connect
        /// fills the tab from what the ECU holds (rpm kept across an ignition change, probe gauge
        /// hidden until a probe is chosen). New-function text that is no number is not written.
        /// </summary>
        [Fact]
        public void ParametersTabIsWrittenAndShownOnTheNextConnect()
        {
            // The EcuSnapshot is disposed only when this block ends, so both MainWindow.Run calls
            // below work on the same ECU.
            using (new EcuSnapshot())
            {
                // The first run only writes, one handler per control, with checks on visibility
                // and enabled state made along the way.
                MainWindow.Run(main =>
                {
                    Pick(main, "comboBoxIgnitionSystemKind", 2);
                    Pick(main, "comboBoxTurnSignal", 2);
                    main.Get<TextBox>("textBoxNewFunction").Text = "77";
                    main.Click("textBoxNewFunction_Leave");
                    // Leaving the box with "abc" must leave "77" in place, as the assertion right
                    // after this shows.
                    main.Get<TextBox>("textBoxNewFunction").Text = "abc";
                    main.Click("textBoxNewFunction_Leave");
                    Assert.Equal("77", main.Get<TextBox>("textBoxNewFunction").Text);
                    Pick(main, "comboBoxFuelKind", 1);
                    Pick(main, "comboBoxRegUnderpressure", 1);
                    // Both Lambda 2 gauges must be hidden before a second probe is chosen;
                    // choosing probe index 2 then shows the analog gauge.
                    Assert.False(main.Get<Control>("gaugeControlLambda2").Visible);
                    Assert.False(main.Get<Control>("gaugeControlLambda2Digital").Visible);
                    Pick(main, "comboBoxLambdaPr2", 2);
                    Assert.True(main.Get<Control>("gaugeControlLambda2").Visible);
                    Edit(main, "spinEditSwitchToGasDelay", 3.5m);
                    Pick(main, "comboBoxCylinderSwitchover", 7);
                    Pick(main, "comboBoxMinGasRPM", 1);
                    // Index 1 of comboBoxMinGasRPM must enable spinEditMinRPMVal before a value
                    // can be typed into it.
                    Assert.True(main.Get<SpinEdit>("spinEditMinRPMVal").Enabled);
                    Edit(main, "spinEditMinRPMVal", 1000);
                    Pick(main, "comboBoxSwitchToLowGasTemp", 3);
                    Edit(main, "spinEditSwitchBackToPetrolDelay", 1200);
                });
                // The second run is a fresh connect, so every value below has to come from the ECU
                // and not from controls left over from the first run.
                MainWindow.Run(main =>
                {
                    Assert.Equal(2, main.Get<ComboBox>("comboBoxIgnitionSystemKind").SelectedIndex);
                    // spinEditSwitchToGasRPM is never touched in the first run, yet it must read
                    // 1504 after the ignition kind has changed.
                    Assert.Equal(1504, main.Get<SpinEdit>("spinEditSwitchToGasRPM").Value);
                    Assert.Equal(2, main.Get<ComboBox>("comboBoxTurnSignal").SelectedIndex);
                    Assert.Equal("77", main.Get<TextBox>("textBoxNewFunction").Text);
                    Assert.Equal(1, main.Get<ComboBox>("comboBoxFuelKind").SelectedIndex);
                    Assert.Equal(1, main.Get<ComboBox>("comboBoxRegUnderpressure").SelectedIndex);
                    Assert.Equal(2, main.Get<ComboBox>("comboBoxLambdaPr2").SelectedIndex);
                    Assert.True(main.Get<Control>("gaugeControlLambda2Digital").Visible);
                    Assert.Equal(3.5m, main.Get<SpinEdit>("spinEditSwitchToGasDelay").Value);
                    // The cylinder switchover is checked by its shown text, not by the index 7
                    // picked earlier.
                    Assert.Equal("2", main.Get<ComboBox>("comboBoxCylinderSwitchover").Text);
                    Assert.True(main.Get<SpinEdit>("spinEditMinRPMVal").Enabled);
                    Assert.Equal(1000, main.Get<SpinEdit>("spinEditMinRPMVal").Value);
                    Assert.Equal(3, main.Get<ComboBox>("comboBoxSwitchToLowGasTemp").SelectedIndex);
                    Assert.Equal(1200, main.Get<SpinEdit>("spinEditSwitchBackToPetrolDelay").Value);
                });
            }
        }

        /// <summary>
        /// Each row is [kind, Setting]; kind only labels a failing case.
        /// </summary>
        public static IEnumerable<object[]> Settings => new[]
        {
            Case("flag bit", e => e.CzTr = true, e => e.CzTr, true),
            Case("inverted flag bit", e => e.BUZZ_OFF = false, e => e.BUZZ_OFF, false),
            Case("field of flag bits", e => e.RPM_POWER = 1, e => e.RPM_POWER, (ushort)1),
            Case("word", e => e.Lambda1 = 3, e => e.Lambda1, (ushort)3),
            Case("rpm under the coil", e => e.MaxRpm = 5600, e => e.MaxRpm, (ushort)5600),
            Case("tenths", e => e.Del_PSYS_LOW = 700, e => e.Del_PSYS_LOW, (ushort)700),
            Case("pressure", e => e.PSYS_LOW_OFF = 1.3f, e => Math.Round(e.PSYS_LOW_OFF, 1), 1.3),
            Case("injector preset", e => e.RodzajWtryskiwaczy = 22, e => Math.Round(e.MinLPGinj, 1), 3.3),
            Case("level sensor preset", e => e.RodzajSzkielkaRezerwy = 3, e => Math.Round(e.poziomZeroJeden, 2), 4.78),
            Case("pre-heating preset", e => e.RozgrzewaniePower = 3, e => e.TimeColdInj, (ushort)200),
        };

        /// <summary>
        /// The setter kinds the Parameters tab writes through, each read back by a fresh connect.
        /// The presets write the chosen entry's values: injector 22 (entry 21, minimum opening
        /// 3.3 ms), level sensor 3 (entry 2, Flyin), pre-heating level 3 (200).
        /// </summary>
        [Theory]
        [MemberData(nameof(Settings))]
        public void SettingIsReadBackOnTheNextConnect(string kind, Setting setting)
        {
            // Write and read-back use two separate connections, so a value that lives only in the
            // first entity fails the test.
            using (new EcuSnapshot())
            {
                setting.Write(EcuSnapshot.Connect());
                // kind is the assertion message, which names the failing case.
                Assert.True(setting.ReadsBack(EcuSnapshot.Connect()), kind);
            }
        }

        /// <summary>
        /// The custom entries open their dialogs; OK writes the dialog's values
        /// (the level sensor dialog shows the live level first, the pre-heating dialog the
        /// temperature below a high switch temperature), Cancel writes nothing.
        /// </summary>
        [Fact]
        public void CustomDialogsWriteOnOkOnly()
        {
            using (new EcuSnapshot())
            {
                MainWindow.Run(main =>
                {
                    var eeprom = main.Get<EepromEntity>("eeprom");
                    // Choosing the custom injector index must make its settings button visible
                    // before the dialog can be opened.
                    Pick(main, "comboBoxInjectorType", eeprom.Injectors.CustomInjectorIndex);
                    Assert.True(main.Get<Button>("buttonInjectorType").Visible);
                    main.Answer = dialog =>
                    {
                        Field<NumericUpDown>(dialog, "numericUpDownMaximumTime").Value = 30;
                        return DialogResult.Cancel;
                    };
                    main.Click("buttonInjectorType_Click");
                    // After Cancel, the 30 typed into the dialog must not reach the entity.
                    Assert.NotEqual(30, Math.Round(eeprom.MaxInj));
                    main.Answer = dialog =>
                    {
                        Field<NumericUpDown>(dialog, "numericUpDownMaximumTime").Value = 30;
                        Field<NumericUpDown>(dialog, "numericUpDownPercentageSustain").Value = 45;
                        return DialogResult.OK;
                    };
                    main.Click("buttonInjectorType_Click");

                    Pick(main, "comboBoxLevelSensorType", eeprom.LevelSensors.CustomLevelSensorIndex);
                    string level = null;
                    main.Answer = dialog =>
                    {
                        level = Field<TextBox>(dialog, "textBoxSensorLevelCurrentValue").Text;
                        // While the live level is still empty, the callback returns null instead
                        // of a result and changes nothing; it edits and saves only once a level is
                        // shown.
                        if (level == "")
                            return null;
                        Field<NumericUpDown>(dialog, "numericUpDownLevelSensorFull").Value = 0.5m;
                        // The dialog's private save handler is invoked by reflection with a null
                        // sender before the callback answers OK.
                        dialog.GetType().GetMethod("buttonSave_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, EventArgs.Empty });
                        return DialogResult.OK;
                    };
                    main.Click("buttonLevelSensorType_Click");
                    Assert.False(string.IsNullOrEmpty(level));

                    // A switch-to-gas temperature of 60 is set first because the pre-heating
                    // dialog's temperature depends on it; TempColdInj is later expected to be 59.
                    Edit(main, "spinEditSwitchToGasTemp", 60);
                    var preHeating = main.Get<ComboBox>("comboBoxInjPreHeating");
                    // The last entry of the pre-heating combo is the one that opens the dialog
                    // answered below.
                    Pick(main, "comboBoxInjPreHeating", preHeating.Items.Count - 1);
                    main.Answer = dialog =>
                    {
                        Field<NumericUpDown>(dialog, "numericUpDownImpulse").Value = 2.5m;
                        Field<NumericUpDown>(dialog, "numericUpDownTime").Value = 120;
                        return DialogResult.OK;
                    };
                    main.Click("buttonInjPreHeating_Click");
                });
                // This connect is made after the window has closed, so the asserts read what the
                // ECU kept rather than the form's entity.
                var ecu = EcuSnapshot.Connect();
                Assert.Equal(30, Math.Round(ecu.MaxInj));
                Assert.Equal(45, Math.Round(ecu.PWM_MOD));
                Assert.Equal(0.5, Math.Round(ecu.poziomTrzyCztery, 2));
                Assert.Equal(2.5, Math.Round(ecu.ColdInjms, 1));
                Assert.Equal(120, ecu.TimeColdInj);
                Assert.Equal(59, ecu.TempColdInj);
                Assert.True(ecu.ColdInjectorEn);
            }
        }

        /// <summary>Chooses an entry as the user does: the index, then the committed-selection handler.</summary>
        internal static void Pick(MainWindow main, string combo, int index)
        {
            // The index is set before the handler runs, so the handler sees the new selection.
            main.Get<ComboBox>(combo).SelectedIndex = index;
            main.Click(combo + "_SelectionChangeCommitted");
        }

        /// <summary>Types a value into a spin edit and leaves it, as its Validated handler sees it.</summary>
        internal static void Edit(MainWindow main, string spin, decimal value)
        {
            // The value is set before the Validated handler runs, so the handler reads the new
            // value.
            main.Get<SpinEdit>(spin).Value = value;
            main.Click(spin + "_Validated");
        }

        /// <summary>
        /// GetField returns null for a name the dialog lacks, which turns into a
        /// NullReferenceException here.
        /// </summary>
        private static T Field<T>(Form dialog, string name) =>
            (T)dialog.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);

        /// <summary>
        /// The read-back uses object.Equals on boxed values, so expected must have the exact type
        /// that read returns: (ushort)1 passes against a ushort field, while a plain int 1 would
        /// not.
        /// </summary>
        private static object[] Case(string kind, Action<EepromEntity> write, Func<EepromEntity, object> read, object expected) =>
            new object[] { kind, new Setting(write, e => Equals(read(e), expected)) };

        /// <summary>
        /// Setting must be public because the public theory method takes it as a parameter, and C#
        /// requires a parameter's type to be at least as accessible as its method.
        /// </summary>
        public sealed class Setting
        {
            /// <summary>
            /// Write is applied to the entity from the first connect and ReadsBack to the one from
            /// the second.
            /// </summary>
            internal readonly Action<EepromEntity> Write;
            internal readonly Func<EepromEntity, bool> ReadsBack;

            internal Setting(Action<EepromEntity> write, Func<EepromEntity, bool> readsBack)
            {
                Write = write;
                ReadsBack = readsBack;
            }
        }
    }
}
