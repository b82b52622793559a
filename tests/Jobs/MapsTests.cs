/*
 * Tests FormMain's enrichment map editors, characteristic points dialog, autoadaptation, vacuum
 * mapping, OBD mapping and driver CPU mapping against the shared ECU fixture, each test inside
 * MainWindow.Run. The tests reach FormMain's private handlers through reflection. Most results are
 * then checked against a fresh entity read back from the ECU (ReadEeprom, ReadStandardMap or a new
 * map entity's GetAllData) instead of FormMain's in-memory copies. Message boxes are answered in
 * order from main.Replies and other dialogs through main.Answer. Tests that change the engine
 * state, the slope, map cells, points or the hardware id put them back at the end, many of them in
 * finally blocks.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using GalviVia.Chart;
using GalviVia.Data;
using GalviVia.Data.DataOperations;
using GalviVia.Data.ECUCharacteristics;
using GalviVia.Data.OBD.Interface;
using MainAdditionalTypes;
using GalviVia.Tests.Ecu;
using Xunit;

namespace GalviVia.Tests.Jobs
{
    /// <summary>
    /// Shares the EcuFixture with the other test classes of this collection, and xUnit runs these
    /// tests one after another.
    /// </summary>
    [Collection("Ecu")]
    public class MapsTests
    {
        private readonly EcuFixture ecu;

        public MapsTests(EcuFixture ecu)
        {
            this.ecu = ecu;
        }

        /// <summary>
        /// Builds an entity separate from FormMain's eeprom field and reads the identifiers before
        /// all data, so assertions see the values the ECU actually holds.
        /// </summary>
        private static EepromEntity ReadEeprom()
        {
            var eeprom = new EepromEntity(ECUType.SequelMiniSec);
            eeprom.ReadSoftwareAndHardwareId();
            eeprom.GetAllData();
            return eeprom;
        }

        /// <summary>
        /// Reads a private instance field, used on dialogs that FormMain opens.
        /// </summary>
        private static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

        /// <summary>
        /// The enum's integer value is used as the combo index, so the item order must follow
        /// EnrichmentMapType. Setting SelectedIndex in code does not raise
        /// SelectionChangeCommitted, so the handler is invoked directly.
        /// </summary>
        private static void Choose(MainWindow main, EnrichmentMapType type)
        {
            main.Get<ComboBox>("comboBoxMixtureEnrichmentType").SelectedIndex = (int)type;
            main.Click("comboBoxMixtureEnrichmentType_SelectionChangeCommitted");
        }

        /// <summary>
        /// From the standard map to the simple one, "rewrite values" asks and carries the
        /// first cell over into the slope; the ECU gets the new type and value.
        /// </summary>
        [Fact]
        public void ChangingTheMapTypeRewritesTheValues()
        {
            MainWindow.Run(main =>
            {
                var eeprom = main.Get<EepromEntity>("eeprom");
                short first = main.Get<StandardMapEntity>("standardMap").GetValue(0);
                short slope = eeprom.nachylenie_G;
                // Forces the standard map type first, so the switch below starts from a known
                // type.
                main.Invoke("ChangeMapType", EnrichmentMapType.Standard, true, true, false);
                // The slope is moved away from the first cell (first + 3), so reading back exactly
                // first proves the rewrite copied the cell.
                eeprom.nachylenie_G = (short)(first + 3);

                // Yes answers the "rewrite values" question that the type change asks.
                main.Replies.Enqueue(DialogResult.Yes);
                Choose(main, EnrichmentMapType.Simple);

                // Exactly one message box shows that the change asked once and raised nothing
                // else.
                Assert.Single(main.Messages);
                Assert.Equal(first, ReadEeprom().nachylenie_G);
                Assert.Equal((ushort)MapType.SimpleMap, ReadEeprom().MAP);
                Assert.Equal((decimal)first, main.Get<SpinEdit>("spinEditSimpleMapEnrichmentValue").Value);

                // No keeps the values on the way back; only the map type is checked to change.
                main.Replies.Enqueue(DialogResult.No);
                Choose(main, EnrichmentMapType.Standard);
                Assert.Equal((ushort)MapType.StandardMap, ReadEeprom().MAP);
                // Restores the slope that the rewrite overwrote.
                eeprom.nachylenie_G = slope;
            });
        }

        /// <summary>
        /// The simple map value reaches the ECU; a value over the limit is stored as the limit.
        /// </summary>
        [Fact]
        public void SimpleMapValueIsWrittenAndLimited()
        {
            MainWindow.Run(main =>
            {
                var spin = main.Get<SpinEdit>("spinEditSimpleMapEnrichmentValue");
                short slope = main.Get<EepromEntity>("eeprom").nachylenie_G;

                // The test expects 80 to lie above GasEnrichmentMaximum, so the ECU must hold the
                // limit instead.
                spin.Value = 80;
                // Assigning Value does not raise Validated, so the handler is run directly.
                main.Click("spinEditSimpleMapEnrichmentValue_Validated");
                Assert.Equal((short)GlobalConst.GasEnrichmentMaximum(), ReadEeprom().nachylenie_G);

                // Two below the original is an in-range value that differs from what is stored, so
                // the write is visible.
                spin.Value = slope - 2;
                main.Click("spinEditSimpleMapEnrichmentValue_Validated");
                Assert.Equal((short)(slope - 2), ReadEeprom().nachylenie_G);
                main.Get<EepromEntity>("eeprom").nachylenie_G = slope;
            });
        }

        /// <summary>
        /// +5 on two selected cells (one saturating at the limit) and Enter with a typed value
        /// reach the ECU's standard map.
        /// </summary>
        [Fact]
        public void StandardMapCellsAreEdited()
        {
            MainWindow.Run(main =>
            {
                var map = main.Get<StandardMapEntity>("standardMap");
                var grid = main.Get<DataGridView>("dataGridViewStandardMap");
                var before = map.GetAllValues();
                // Cell 3 is set two below the limit, so adding 5 would pass it by 3 and must
                // saturate at the maximum.
                map.SetValue(3, GlobalConst.GasEnrichmentMaximum() - 2);
                // Refreshes the grid from the entity so that the selected cells show the value set
                // just now.
                main.Invoke("FillStandardMapControls");

                grid.ClearSelection();
                // The grid indexer is [column, row]; columns 2 and 3 of row 0 map to standard map
                // cells 2 and 3, as the assertions below check.
                grid[2, 0].Selected = grid[3, 0].Selected = true;
                main.Click("buttonStandardMapPlus5_Click");

                // The value dialog that Enter opens is filled with -10 and closed with OK inside
                // its modal loop.
                main.Answer = dialog =>
                {
                    Field<NumericUpDown>(dialog, "numericUpDownValue").Value = -10;
                    return DialogResult.OK;
                };
                grid.ClearSelection();
                grid[5, 0].Selected = true;
                main.Invoke("dataGridViewStandardMap_KeyDown", grid, new KeyEventArgs(Keys.Return));

                var ecuMap = new StandardMapEntity();
                ecuMap.GetAllData();
                Assert.Equal((short)(before[2] + 5), ecuMap.GetValue(2));
                Assert.Equal((short)GlobalConst.GasEnrichmentMaximum(), ecuMap.GetValue(3));
                Assert.Equal((short)-10, ecuMap.GetValue(5));
                // The grid cell holds the value as an sbyte, not as the short that the entity
                // returns.
                Assert.Equal((sbyte)-10, grid[5, 0].Value);
                // Writes back all 12 original cells, including cell 3 that was moved before the
                // edit.
                for (int i = 0; i < 12; i++)
                    map.SetValue(i, (int)before[i]);
            });
        }

        /// <summary>
        /// -5 on two selected cells (one saturating at the minimum) and Enter with a typed
        /// value reach the ECU's advanced map, each in its own rpm column and injection-time row.
        /// </summary>
        [Fact]
        public void AdvancedMapCellsAreEdited()
        {
            MainWindow.Run(main =>
            {
                var map = main.Get<AdvancedMapEntity>("advancedMap");
                var grid = main.Get<DataGridView>("dataGridViewAdvancedMap");
                var before = map.GetAllValues();
                // Column 2, row 1 is set two above the minimum, so subtracting 5 must saturate at
                // GasEnrichmentMinimum.
                map.SetValue(2, 1, (sbyte)(GlobalConst.GasEnrichmentMinimum + 2));
                main.Invoke("FillAdvancedMapControls");

                grid.ClearSelection();
                // Grid [column, row] matches the advanced map's (column, row) indexes, as the
                // assertions on (1,1), (2,1) and (4,6) show.
                grid[1, 1].Selected = grid[2, 1].Selected = true;
                main.Click("buttonAdvancedMapMinus5_Click");

                main.Answer = dialog =>
                {
                    Field<NumericUpDown>(dialog, "numericUpDownValue").Value = 20;
                    return DialogResult.OK;
                };
                grid.ClearSelection();
                grid[4, 6].Selected = true;
                main.Invoke("dataGridViewAdvancedMap_KeyDown", grid, new KeyEventArgs(Keys.Return));

                var ecuMap = new AdvancedMapEntity();
                ecuMap.GetAllData();
                Assert.Equal((sbyte)(before[1, 1] - 5), ecuMap.GetValue(1, 1));
                Assert.Equal((sbyte)GlobalConst.GasEnrichmentMinimum, ecuMap.GetValue(2, 1));
                Assert.Equal((sbyte)20, ecuMap.GetValue(4, 6));
                // The cell below an edited one is unchanged, showing that each edit reached only
                // its own row.
                Assert.Equal(before[1, 2], ecuMap.GetValue(1, 2));
                // Restores the whole 7 by 12 map from the copy taken before.
                for (int column = 0; column < 7; column++)
                    for (int row = 0; row < 12; row++)
                        map.SetValue(column, row, before[column, row]);
            });
        }

        /// <summary>
        /// An rpm point set to its maximum lifts the next one only up to that maximum; the
        /// "long injections" preset with one injection time typed below its neighbour (moved just
        /// above it) reaches the ECU's characteristic points and the map headers.
        /// </summary>
        [Fact]
        public void CharacteristicPointsPresetIsWritten()
        {
            MainWindow.Run(main =>
            {
                var points = main.Get<MapCharacteristicPointsEntity>("mapCharacteristicPoints");
                ushort coil = main.Get<EepromEntity>("eeprom").COIL;
                var y = points.GetAllMapYValues();
                // X values are converted with the COIL setting, so the same coil value is used to
                // read them back and restore them.
                var x = points.GetAllMapXValues(coil);

                main.Answer = dialog =>
                {
                    var rpmPoints = Field<System.Collections.Generic.List<NumericUpDown>>(dialog, "MapXPoints");
                    var fifthRpm = rpmPoints[4];
                    // Puts the fifth rpm point at its maximum; validating it may raise the sixth
                    // only up to that same maximum.
                    fifthRpm.Value = fifthRpm.Maximum;
                    dialog.GetType().GetMethod("NumericUpDownMapXValidated", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(dialog, new object[] { fifthRpm, EventArgs.Empty });
                    Assert.Equal(fifthRpm.Maximum, rpmPoints[5].Value);
                    dialog.GetType().GetMethod("buttonLongInjectionsSetting_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(dialog, new object[] { null, EventArgs.Empty });
                    var fourth = Field<System.Collections.Generic.List<NumericUpDown>>(dialog, "MapYPoints")[4];
                    // The preset's fourth point is 5, so typing 4 for the fifth puts it below its
                    // neighbour; validation moves it to 5.5, the value expected below.
                    fourth.Value = 4;
                    dialog.GetType().GetMethod("NumericUpDownMapYValidating", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(dialog, new object[] { fourth, EventArgs.Empty });
                    return DialogResult.OK;
                };
                // Opens the points dialog; the Answer above runs inside its modal loop and closes
                // it with OK.
                main.Click("buttonEditAdvancedMapCharacteristicPoints_Click");

                var ecuPoints = new MapCharacteristicPointsEntity();
                ecuPoints.GetAllData();
                // The values are rounded to one decimal because the stored points need not come
                // back exactly.
                Assert.Equal(new[] { 1.5f, 2, 3, 5, 5.5f, 10, 14, 18, 22, 25, 30 }, ecuPoints.GetAllMapYValues().Select(v => (float)Math.Round(v, 1)));
                // Each rpm point read back through the coil conversion must lie within 16 of 1000
                // to 6000.
                Assert.All(ecuPoints.GetAllMapXValues(coil).Zip(new[] { 1000, 2000, 3000, 4000, 5000, 6000 }, (got, wanted) => Math.Abs(got - wanted)), d => Assert.True(d < 16));
                // Row 4's header must show the new 5.5 formatted with one decimal in the current
                // culture.
                Assert.Equal(string.Format("{0:F1}", 5.5f), main.Get<DataGridView>("dataGridViewAdvancedMap").Rows[4].HeaderCell.Value);
                for (int i = 0; i < 11; i++)
                    points.SetMapYValue(i, y[i]);
                for (int i = 0; i < 6; i++)
                    points.SetMapXValue(i, x[i], coil);
            });
        }
        /// <summary>
        /// Started off idle the autoadaptation waits with its hint; at idle it measures the
        /// petrol reference and every gas iteration in full, writes the result and ends on petrol.
        /// </summary>
        [Fact]
        public void AutoadaptationWaitsForIdleThenRunsEveryIteration()
        {
            // Running off idle keeps the autoadaptation waiting, which this test checks first.
            ecu.Engine("run");
            try
            {
                MainWindow.Run(main =>
                {
                    var texts = main.Get<ComponentResourceManager>("resource");
                    var hint = main.Get<TextBox>("textBoxAutodaptationHint");
                    var bar = main.Get<ProgressBar>("progressBarAutoadaptation");
                    var visualization = main.Get<VisualizationEntity>("visualization");
                    ushort coil = main.Get<EepromEntity>("eeprom").COIL;
                    Assert.True(main.Pump(() => visualization.Rpm(coil) > 1000));
                    main.Get<XtraTabControl>("tabControl").SelectedTabPage = main.Get<XtraTabPage>("tabPageAutoadaptaion");

                    main.Click("buttonAutoadaptation_Click");
                    // The idle hint, with the bar still at 0, shows that nothing was measured
                    // while the engine was off idle.
                    Assert.True(main.Pump(() => hint.Text.Contains(texts.GetString("messageAutoadaptationStayOnIdle"))));
                    Assert.Equal(0, bar.Value);

                    ecu.Engine("idle");
                    int highest = 0;
                    // The highest bar value is kept while waiting, and reaching Maximum shows that
                    // every step was counted.
                    Assert.True(main.Pump(() =>
                    {
                        highest = Math.Max(highest, bar.Value);
                        return !main.Busy("AutoadaptationBW");
                    }, 180000));
                    // The bar's Maximum is 1000 (5 × 200).
                    Assert.Equal(5 * 200, bar.Maximum);
                    Assert.Equal(bar.Maximum, highest);
                    Assert.Contains(texts.GetString("messageAutoadaptationFinished"), hint.Text);
                    // The pressure written as PressureOnIdle must match the live PSYS_BIN reading
                    // to one decimal.
                    Assert.Equal(Math.Round(visualization.PSYS_BIN, 1), Math.Round(ReadEeprom().PressureOnIdle, 1));
                    Assert.True(main.Pump(() => visualization.PETROL));
                });
            }
            finally
            {
                // Idle is restored even when a wait or an assertion failed midway.
                ecu.Engine("idle");
            }
        }

        /// <summary>
        /// A running autoadaptation stops once the stop is confirmed, says so and leaves the
        /// car on petrol.
        /// </summary>
        [Fact]
        public void AutoadaptationStopsWhenConfirmed()
        {
            MainWindow.Run(main =>
            {
                var texts = main.Get<ComponentResourceManager>("resource");
                var bar = main.Get<ProgressBar>("progressBarAutoadaptation");
                main.Click("buttonAutoadaptation_Click");
                // Waiting for progress makes sure the stop below interrupts a running
                // autoadaptation.
                Assert.True(main.Pump(() => bar.Value > 0));

                // Yes confirms the stop question that the second click asks.
                main.Replies.Enqueue(DialogResult.Yes);
                main.Click("buttonAutoadaptation_Click");
                Assert.True(main.Pump(() => !main.Busy("AutoadaptationBW")));
                Assert.Contains(texts.GetString("messageAutoadaptationFailed"), main.Get<TextBox>("textBoxAutodaptationHint").Text);
                // The button text back at "start" shows that the form left its running state.
                Assert.Equal(texts.GetString("start"), main.Get<Button>("buttonAutoadaptation").Text);
                Assert.True(main.Pump(() => main.Get<VisualizationEntity>("visualization").PETROL));
            });
        }
        /// <summary>
        /// Connects with the OBD interface adapter: its detection dialog is left to finish and is
        /// then closed with OK when it found the car's protocol.
        /// </summary>
        private static void ConnectWithInterface(MainWindow main)
        {
            // ObdDetected keeps the detection dialog open while its worker runs, then gives OK if
            // a protocol connected and Cancel if not.
            main.Answer = MainWindow.ObdDetected;
            // Tests are run with connect set to false, so this joins the port through the
            // interface adapter instead of the plain ECU connection.
            Assert.True((bool)main.Invoke("CheckDriverOnPort", Communication.PortCommunication.PortSettings.PortName));
            main.Invoke("StartReadingFromDriver", main.Get<ToolStripProgressBar>("toolStripProgressBar"));
            Assert.Equal(ProtocolConnectionState.ConnectionOk, main.Get<OBDEntity>("interfaceOBD").ProtocolConnectionState);
        }

        /// <summary>
        /// Reads the 12 standard map cells from a fresh entity, giving the ECU's values rather than
        /// FormMain's copy.
        /// </summary>
        private static short[] ReadStandardMap()
        {
            var map = new StandardMapEntity();
            map.GetAllData();
            return Enumerable.Range(0, 12).Select(map.GetValue).ToArray();
        }

        /// <summary>
        /// The vacuum map collects gas and petrol points from the adapter's vacuum reading;
        /// the correction is refused before it is computed, then written to the ECU's standard
        /// map; the petrol and gas points can be cleared.
        /// </summary>
        [Fact]
        public void VacuumMappingComputesTheCorrection()
        {
            // The engine runs, so the vacuum reading varies while points are collected.
            ecu.Engine("run");
            MainWindow.Run(main =>
            {
                ConnectWithInterface(main);
                var eeprom = main.Get<EepromEntity>("eeprom");
                var map = main.Get<UnderpressureMap>("underpressureMap");
                var before = ReadStandardMap();
                try
                {
                    // OK answers the refusal message shown when the correction is requested before
                    // any has been computed.
                    main.Replies.Enqueue(DialogResult.OK);
                    Choose(main, EnrichmentMapType.Vacuum);
                    main.Click("buttonCalcCorrection_Click");
                    Assert.Equal(before, ReadStandardMap());

                    // On gas the mapping collects gas points; switching to petrol afterwards lets
                    // it collect petrol points and compute CorrectionValues.
                    eeprom.TurnOnGas();
                    main.Click("buttonVacuumMapping_Click");
                    Assert.True(main.Pump(() => map.GasPoints.Count >= 20, 60000));
                    eeprom.TurnOnPetrol();
                    Assert.True(main.Pump(() => map.CorrectionValues != null, 90000));
                    // A second click stops the mapping worker.
                    main.Click("buttonVacuumMapping_Click");
                    Assert.True(main.Pump(() => !main.Busy("VacuumMappingBW")));

                    // Skips the first value and takes the next 12. Each one is rounded by
                    // Convert.ToInt32, which sends halves to even, then clamped to the limits; for
                    // example 2.5 becomes 2 and 3.5 becomes 4.
                    var expected = map.CorrectionValues.Skip(1).Take(12).Select(v => (short)Math.Max(GlobalConst.GasEnrichmentMinimum, Math.Min(GlobalConst.GasEnrichmentMaximum(), Convert.ToInt32(v)))).ToArray();
                    main.Click("buttonCalcCorrection_Click");
                    Assert.Equal(expected, ReadStandardMap());
                    // Computing the correction also empties the gas points.
                    Assert.Empty(map.GasPoints);

                    main.Click("buttonRemovePetrol_Click");
                    Assert.Empty(map.PetrolPoints);
                }
                finally
                {
                    // Returns to automatic fuel switching and restores the 12 cells even if a wait
                    // timed out.
                    eeprom.TurnOnAuto();
                    for (int i = 0; i < 12; i++)
                        main.Get<StandardMapEntity>("standardMap").SetValue(i, before[i]);
                    ecu.Engine("idle");
                }
            }, connect: false);
        }

        /// <summary>
        /// OBD fuel-trim mapping is refused on petrol; on gas it moves the standard map
        /// cells by the car's trims until it is stopped.
        /// </summary>
        [Fact]
        public void ObdMappingFollowsTheFuelTrims()
        {
            MainWindow.Run(main =>
            {
                ConnectWithInterface(main);
                var eeprom = main.Get<EepromEntity>("eeprom");
                var visualization = main.Get<VisualizationEntity>("visualization");
                var before = ReadStandardMap();
                try
                {
                    Choose(main, EnrichmentMapType.OBD);
                    // On petrol the start is refused with one message box, and the worker never
                    // starts.
                    eeprom.TurnOnPetrol();
                    Assert.True(main.Pump(() => visualization.PETROL));
                    main.Click("buttonOBDcorrStart_Click");
                    Assert.Single(main.Messages);
                    Assert.False(main.Busy("OBDMappingBW"));

                    eeprom.TurnOnGas();
                    Assert.True(main.Pump(() => visualization.LPG));
                    main.Click("buttonOBDcorrStart_Click");
                    Assert.True(main.Busy("OBDMappingBW"));
                    // Waits until the ECU's map differs from the saved copy, showing that the
                    // trims moved at least one cell.
                    Assert.True(main.Pump(() => !ReadStandardMap().SequenceEqual(before), 30000));
                    // A second click stops the worker, and the button's text returns to "start".
                    main.Click("buttonOBDcorrStart_Click");
                    Assert.True(main.Pump(() => !main.Busy("OBDMappingBW")));
                    Assert.Equal(main.Get<ComponentResourceManager>("resource").GetString("start"), main.Get<Button>("buttonOBDcorrStart").Text);
                }
                finally
                {
                    // Restores automatic switching and the original cells, since the mapping
                    // changed them.
                    eeprom.TurnOnAuto();
                    for (int i = 0; i < 12; i++)
                        main.Get<StandardMapEntity>("standardMap").SetValue(i, before[i]);
                }
            }, connect: false);
        }

        /// <summary>
        /// The driver CPU mapping starts only on a SecEco unit; there, with mapping enabled,
        /// the ECU's petrol points are plotted, deleted on request, and each run is appended to
        /// "Dane mapowania.txt"; the picture button shows 1.gif.
        /// </summary>
        [Fact]
        public void DriverCpuMappingRecordsDeletesAndLogs()
        {
            ecu.Engine("run");
            MainWindow.Run(main =>
            {
                var eeprom = main.Get<EepromEntity>("eeprom");
                var hardwareId = typeof(EepromEntity).GetField("_hardwareId", BindingFlags.Instance | BindingFlags.NonPublic);
                object sequel = hardwareId.GetValue(eeprom);
                // Relative to the current directory, where the log file is expected to be written.
                string log = Path.GetFullPath("Dane mapowania.txt");
                // The length before the run marks where text appended by this test begins.
                long logLength = File.Exists(log) ? new FileInfo(log).Length : 0;
                try
                {
                    // With the unit's own hardware id the start is refused, and the worker stays
                    // idle.
                    main.Click("buttonDriverCPUMappingStart_Click");
                    Assert.False(main.Busy("DriverCPUMappingBW"));

                    // Keeps the upper four bits of the hardware id and sets the lower four to 4;
                    // for example 0x31 becomes 0x34.
                    hardwareId.SetValue(eeprom, (byte)((byte)sequel & 0xF0 | 4));
                    eeprom.TurnOnPetrol();
                    main.Get<CheckBox>("checkBoxDriverCPUMappingEnabled").Checked = true;
                    // The click handler writes the checkbox state to the ECU, which ReadEeprom
                    // then shows as VacuumMapping.
                    main.Click("checkBoxDriverCPUMappingEnabled_Click");
                    Assert.True(ReadEeprom().VacuumMapping);
                    main.Click("buttonDriverCPUMappingStart_Click");
                    Assert.True(main.Busy("DriverCPUMappingBW"));
                    var chart = main.Get<TwoDimChart>("driverCPUMapChart").ChartDataSet;
                    main.Click("buttonDriverCPUMappingRefreshData_Click");
                    // The null-conditional handles a Petrol collection that does not exist yet;
                    // the wait ends on the first point with positive X and Y.
                    Assert.True(main.Pump(() => chart.GetPointsCollection("Petrol")?.Points.Any(p => p.X > 0 && p.Y > 0) == true, 30000));
                    var petrol = chart.GetPointsCollection("Petrol");

                    main.Get<CheckBox>("checkBoxDriverCPUMappingEnabled").Checked = false;
                    main.Click("checkBoxDriverCPUMappingEnabled_Click");
                    main.Click("buttonDriverCPUMappingDeletePetrolData_Click");
                    // After deletion every petrol point sits at X = 0 rather than being removed.
                    Assert.All(petrol.Points, p => Assert.Equal(0f, p.X));

                    // A third click stops the run, which appends its data to the log file.
                    main.Click("buttonDriverCPUMappingStart_Click");
                    Assert.True(main.Pump(() => !main.Busy("DriverCPUMappingBW")));
                    Assert.True(new FileInfo(log).Length > logLength);
                    // Only the text appended after the saved length is searched, so an older entry
                    // cannot satisfy the check.
                    Assert.Contains("PUNKTY BENZYNOWE", File.ReadAllText(log).Substring((int)logLength));

                    Form picture = null;
                    // Captures the picture dialog and closes it with OK.
                    main.Answer = dialog => { picture = dialog; return DialogResult.OK; };
                    main.Click("button1_Click");
                    Assert.NotNull(picture.Controls.OfType<PictureBox>().Single().Image);
                }
                finally
                {
                    // Restores the original hardware id and automatic switching, and the engine
                    // goes back to idle for later tests.
                    hardwareId.SetValue(eeprom, sequel);
                    eeprom.TurnOnAuto();
                    ecu.Engine("idle");
                }
            });
        }
    }
}
