using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using GalviVia.Data.DataOperations;
using GalviVia.Forms;
using GalviVia.Tests.Ecu;
using Xunit;

namespace GalviVia.Tests.Jobs
{
    [Collection("Ecu")]
    public class ErrorsAndDiagnosticsTests
    {
        private readonly EcuFixture ecu;

        public ErrorsAndDiagnosticsTests(EcuFixture ecu)
        {
            this.ecu = ecu;
        }

        /// <summary>
        /// The error history lists the ECU's log newest first, each with its date and text.
        /// </summary>
        [Fact]
        public void ErrorHistoryListsTheLogNewestFirst()
        {
            MainWindow.Run(main =>
            {
                var list = main.Get<ListView>("listViewErrorHistory");
                list.Items.Clear();

                main.Click("buttonErrorHistory_Click");

                var texts = new ResourceManager(typeof(FormMain));
                Assert.Equal(3, list.Items.Count);
                Assert.Equal(texts.GetString("driverError11") + " 3", list.Items[0].SubItems[2].Text);
                Assert.Equal(texts.GetString("driverError01"), list.Items[1].SubItems[2].Text);
                Assert.Equal(texts.GetString("driverError09"), list.Items[2].SubItems[2].Text);
                AssertMinutesAgo(95, list.Items[0], ecu.Started);
                AssertMinutesAgo(14 * 24 * 60, list.Items[2], ecu.Started);
            });
        }

        /// <summary>
        /// With the ignition on and the engine stopped, one coil, all coils in turn, the
        /// buzzer, the valves and the level indicator reach the ECU, whose live frame shows them.
        /// Each test is cancelled once the ECU has shown it.
        /// </summary>
        [Fact]
        public void ActuatorTestsReachTheEcu()
        {
            ecu.Engine("stop");
            try
            {
                var coils = new List<int>();
                var emulators = new List<int>();
                var steps = new Queue<KeyValuePair<string, Func<bool>>>();
                steps.Enqueue(Step("buttonCoilTest1_Click", () => coils.Contains(0x02)));
                steps.Enqueue(Step("buttonCoilTestAll_Click", () => coils.Contains(0x08)));
                steps.Enqueue(Step("buttonBuzzerTest_Click", () => emulators.Contains(0x1000)));
                steps.Enqueue(Step("buttonValvesTest_Click", () => emulators.Contains(0x0100)));
                steps.Enqueue(Step("buttonClipsTest_Click", () => emulators.Contains(0x0A00)));
                string started = null;
                MainWindow.Run(main =>
                {
                    var live = main.Get<VisualizationEntity>("visualization");
                    var eeprom = main.Get<EepromEntity>("eeprom");
                    Assert.True(main.Pump(() => live.StacIn && live.Rpm(eeprom.COIL) == 0));
                    var end = DateTime.Now.AddSeconds(60);
                    main.Answer = dialog =>
                    {
                        var worker = Worker(dialog);
                        if (DateTime.Now > end)
                            return DialogResult.Cancel;
                        coils.Add(live.HardStates & 0xFF);
                        emulators.Add(live.EnEmu & 0x1F00);
                        if (worker.IsBusy)
                        {
                            if (steps.Peek().Value())
                                worker.CancelAsync();
                            return null;
                        }
                        // Each command is made from the last live frame, so the next test waits
                        // until the frame shows the end of this one.
                        if ((live.EnEmu & 0x1F00) != 0)
                            return null;
                        if (started == steps.Peek().Key)
                            steps.Dequeue();
                        if (steps.Count == 0)
                            return DialogResult.Cancel;
                        started = steps.Peek().Key;
                        Press(dialog, started);
                        return null;
                    };

                    main.Click("buttonDiagnostics_Click");
                    Assert.True(main.Pump(() => (live.EnEmu & 0x1F00) == 0, 2000));
                });

                Assert.Empty(steps);
                Assert.Equal(new[] { 0x02, 0x01, 0x02, 0x04, 0x08 }, Runs(coils.FindAll(c => c != 0 && (c & c - 1) == 0)));
                Assert.Equal(new[] { 0x1000, 0x0100, 0x0600, 0x0A00 }, Runs(emulators.FindAll(e => e != 0)));
            }
            finally
            {
                ecu.Engine("idle");
            }
        }

        /// <summary>
        /// A coil test is refused with a message while the engine runs, and a coil that the
        /// ECU does not have (the fifth of four) is disabled and not tested; neither sends a pulse.
        /// </summary>
        [Fact]
        public void CoilTestIsRefusedWhileTheEngineRunsOrForAMissingCoil()
        {
            int pulses = 0;
            try
            {
                MainWindow.Run(main =>
                {
                    var live = main.Get<VisualizationEntity>("visualization");
                    var eeprom = main.Get<EepromEntity>("eeprom");
                    string press = null;
                    bool[] coilButtons = null;
                    main.Answer = dialog =>
                    {
                        if (press == null)
                            return Worker(dialog).IsBusy ? (DialogResult?)null : DialogResult.Cancel;
                        coilButtons = Enumerable.Range(0, 8).Select(i => dialog.Controls.Find("buttonCoilTest" + i, true)[0].Enabled).ToArray();
                        ((FormDiagnostics)dialog).TestGasInjector += index => pulses++;
                        Press(dialog, press);
                        press = null;
                        return null;
                    };
                    ecu.Engine("run");
                    Assert.True(main.Pump(() => live.Rpm(eeprom.COIL) > 0));

                    press = "buttonCoilTest0_Click";
                    main.Click("buttonDiagnostics_Click");

                    Assert.Single(main.Messages);
                    ecu.Engine("stop");
                    Assert.True(main.Pump(() => live.Rpm(eeprom.COIL) == 0));

                    press = "buttonCoilTest4_Click";
                    main.Click("buttonDiagnostics_Click");

                    Assert.Single(main.Messages);
                    Assert.Equal(new[] { true, true, true, true, false, false, false, false }, coilButtons);
                });
                Assert.Equal(0, pulses);
            }
            finally
            {
                ecu.Engine("idle");
            }
        }

        private static KeyValuePair<string, Func<bool>> Step(string handler, Func<bool> shown)
        {
            return new KeyValuePair<string, Func<bool>>(handler, shown);
        }

        /// <summary>The values with repeats in a row taken out.</summary>
        private static List<int> Runs(List<int> values)
        {
            var runs = new List<int>();
            foreach (int v in values)
                if (runs.Count == 0 || runs[runs.Count - 1] != v)
                    runs.Add(v);
            return runs;
        }

        /// <summary>Runs one of the dialog's click handlers as its button does.</summary>
        private static void Press(Form dialog, string handler)
        {
            dialog.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { dialog, EventArgs.Empty });
        }

        private static BackgroundWorker Worker(Form dialog)
        {
            return (BackgroundWorker)dialog.GetType().GetField("diagnosticsBW", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
        }

        /// <summary>
        /// The log's stamps were that old when the stand-in started; its clock has run since.
        /// </summary>
        private static void AssertMinutesAgo(int minutes, ListViewItem item, DateTime standInStarted)
        {
            var date = DateTime.ParseExact(item.SubItems[1].Text, "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
            Assert.InRange((DateTime.Now - date).TotalMinutes, minutes - 2, minutes + 2 + (DateTime.Now - standInStarted).TotalMinutes);
        }
    }

    public class ErrorEraseTests : IClassFixture<EcuFixture>
    {
        /// <summary>
        /// Erasing the errors empties the ECU's log; the re-read list shows only the
        /// "no errors" row. It has a stand-in of its own, so the others keep their log.
        /// </summary>
        [Fact]
        public void ErasingTheErrorsEmptiesTheHistory()
        {
            MainWindow.Run(main =>
            {
                var list = main.Get<ListView>("listViewErrorHistory");
                Assert.Equal(3, list.Items.Count);

                main.Click("buttonEraseErrors_Click");

                Assert.Single(list.Items);
                Assert.Equal("0000-00-00 00:00", list.Items[0].SubItems[1].Text);
                Assert.Equal(new ResourceManager(typeof(FormMain)).GetString("noErrors"), list.Items[0].SubItems[2].Text);
                Assert.Empty(main.Get<ErrorsEntity>("errors").ErrorsList);
            });
        }
    }
}
