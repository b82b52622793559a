using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGauges.Win.Gauges.Digital;
using DevExpress.XtraGauges.Win.Gauges.Linear;
using DevExpress.XtraTab;
using GalviVia.Chart;
using GalviVia.Communication.PortCommunication;
using GalviVia.Data.DataOperations;
using GalviVia.Data.Errors;
using GalviVia.Tests.Ecu;
using TorriRia;
using Xunit;

namespace GalviVia.Tests.Jobs
{
    /// <summary>
    /// xunit runs the tests of one collection one at a time, so these engine commands do not
    /// interleave with those of the other classes in it.
    /// </summary>
    [Collection("Ecu")]
    public class LiveViewTests
    {
        private readonly EcuFixture ecu;

        public LiveViewTests(EcuFixture ecu)
        {
            this.ecu = ecu;
        }

        /// <summary>
        /// The current fault and the lambda 1 bar follow the ECU (a 0-1 V probe fills the bar
        /// by its voltage).
        /// </summary>
        [Fact]
        public void GaugesAndTheCurrentFaultFollowTheEcu()
        {
            // The test expects this fault to show as the RegulatorTempSensorDisconn message.
            ecu.Engine("fault 5");
            try
            {
                MainWindow.Run(main =>
                {
                    var faults = main.Get<ListView>("listViewActualError");
                    string message = new Error { Code = ErrorCode.RegulatorTempSensorDisconn }.Message;
                    // Pump polls for up to its default 20 seconds until there is exactly one row
                    // and its second column holds that message.
                    Assert.True(main.Pump(() => faults.Items.Count == 1 && faults.Items[0].SubItems[1].Text == message));
                    float volts = float.Parse(main.Get<DigitalGauge>("digitalGaugeLambda1").Text);
                    // The bar holds volts times 100, so 0.45 V on the digital gauge must put the
                    // bar between 44.4 and 45.6.
                    Assert.InRange(main.Get<LinearScaleComponent>("linearScaleComponentLambda1").Value, volts * 100 - 0.6f, volts * 100 + 0.6f);
                });
            }
            finally
            {
                ecu.Engine("fault off");
            }
        }

        /// <summary>
        /// Petrol, then Space (to gas), then Auto switch the ECU and light their buttons.
        /// </summary>
        [Fact]
        public void SwitchesFuelWithTheButtonsAndSpace()
        {
            // Starts from idle so the petrol switch is a change the form must show.
            ecu.Engine("idle");
            MainWindow.Run(main =>
            {
                var live = main.Get<VisualizationEntity>("visualization");
                main.Click("buttonSwitchToPetrol_Click");
                Assert.True(main.Pump(() => live.PETROL && main.Get<Button>("buttonSwitchToPetrol").BackColor == Color.Red));
                // ProcessCmdKey returns true when it handles the key; Space is the key that
                // switches to gas.
                Assert.True((bool)main.Invoke("ProcessCmdKey", new Message(), Keys.Space));
                Assert.True(main.Pump(() => live.LPG && main.Get<Button>("buttonSwitchToGas").BackColor == Color.Green));
                main.Click("buttonSwitchToAuto_Click");
                Assert.True(main.Pump(() => live.AUTO && main.Get<Button>("buttonSwitchToAuto").BackColor == Color.Yellow));
            });
        }

        /// <summary>
        /// With 8 cylinders a click on the second injector of a pair moves both through Off,
        /// Petrol and Gas; the next pair stays on gas.
        /// </summary>
        [Fact]
        public void SwitchesAnInjectorPairOffPetrolGas()
        {
            EcuFixture eight;
            // The variable is set only around the constructor and cleared in finally, so fixtures
            // built later get the default cylinder count.
            Environment.SetEnvironmentVariable("ECU_CYLINDERS", "8");
            try
            {
                eight = new EcuFixture();
            }
            finally
            {
                Environment.SetEnvironmentVariable("ECU_CYLINDERS", null);
            }
            using (eight)
            {
                MainWindow.Run(main =>
                {
                    var live = main.Get<VisualizationEntity>("visualization");
                    // All injectors start on gas, so the cycle below begins from a known state.
                    main.Click("buttonSwitchToGas_Click");
                    Assert.True(main.Pump(() => live.CheckInjectorState(0) == State.Gas && live.CheckInjectorState(1) == State.Gas));
                    // Each click advances the pair one step, Gas to Off to Petrol and back to Gas;
                    // button 0 shows the state in capitals, such as "PETROL", and the assertion
                    // message names the state that failed.
                    foreach (var state in new[] { State.Off, State.Petrol, State.Gas })
                    {
                        main.Click("buttonSwitchInjector1_Click");
                        Assert.True(main.Pump(() => live.CheckInjectorState(0) == state && live.CheckInjectorState(1) == state
                            && main.Get<Button>("buttonSwitchInjector0").Text == state.ToString().ToUpperInvariant()), state.ToString());
                        // Injector 2 belongs to the next pair, which the clicks must not touch.
                        Assert.Equal(State.Gas, live.CheckInjectorState(2));
                    }
                });
            }
        }

        /// <summary>
        /// The plots fill with live data; a new time base restarts them on its range and the
        /// temperature option drops the reducer series; with all four plots minimized, one
        /// maximized and restored brings them all back. A plot minimized before the ECU is
        /// connected has no frame yet, and the others still draw.
        /// </summary>
        [Fact]
        public void OscilloscopesDrawLiveDataOnTheChosenTimeBase()
        {
            MainWindow.Run(main =>
            {
                main.Get<XtraTabControl>("tabControl").SelectedTabPage = main.Get<XtraTabPage>("tabPageOscilloscopes");
                var pressure = main.Get<Oscilloscope>("pressureOscilloscope").ChartDataSet;
                // Waits for three series in the pressure set and more than five pressure points.
                Assert.True(main.Pump(() => pressure.DataSet.Count == 3 && pressure.GetPointsCollection(GlobalConst.PressurePCName).Points.Count > 5));
                var timeBase = main.Get<ComboBox>("comboBoxOscTimeBase");
                timeBase.SelectedIndex = 1;
                // Setting SelectedIndex from code does not raise SelectionChangeCommitted, so its
                // handler is run directly.
                main.Click("comboBoxOscTimeBase_SelectionChangeCommitted");
                var axis = main.Get<Oscilloscope>("revolutionsOscilloscope").ChartGraphicArea.Axis;
                // The axis must end at the chosen number of seconds and be split into 20 units;
                // for 10 that is a unit of 0.5.
                Assert.True(main.Pump(() => axis.XMax == float.Parse(timeBase.Text) && axis.XUnit == axis.XMax / 20));
                main.Get<ComboBox>("comboBoxOscTemperatureDisplayOption").SelectedIndex = 1;
                main.Click("comboBoxOscTemperatureDisplayOption_SelectionChangeCommitted");
                var temperature = main.Get<Oscilloscope>("temperatureOscilloscope").ChartDataSet;
                Assert.True(main.Pump(() => temperature.GetPointsCollection(GlobalConst.GasTemperaturePCName).Points.Count > 5));
                // With option 1 the gas temperature keeps filling while the reducer series stays
                // empty.
                Assert.Empty(temperature.GetPointsCollection(GlobalConst.ReducerTemperaturePCName).Points);
                foreach (string plot in new[] { "Pressure", "Revolutions", "Temperature", "Injectors" })
                    main.Click("buttonOsc" + plot + "Minimize_Click");
                main.Click("buttonOscPressureMaximize_Click");
                // The second maximize click restores the layout, so the injector plot, minimized
                // above, is visible again.
                main.Click("buttonOscPressureMaximize_Click");
                Assert.True(main.Get<Oscilloscope>("injectorsOscilloscope").Visible);
            });
            // Without connect the plot can be minimized first and the port joined afterwards.
            MainWindow.Run(main =>
            {
                main.Get<XtraTabControl>("tabControl").SelectedTabPage = main.Get<XtraTabPage>("tabPageOscilloscopes");
                main.Click("buttonOscPressureMinimize_Click");
                main.Invoke("MenuPortItemClick", new ToolStripMenuItem(PortSettings.PortName), EventArgs.Empty);
                Assert.True(main.Pump(() => main.Get<PictureBox>("pictureBoxOscRevolutions").Image != null));
            }, connect: false);
        }

        /// <summary>
        /// A leaf of the injector tree shows its own series (gas injector 2, not petrol
        /// injector 2), and the last checked injector cannot be unchecked.
        /// </summary>
        [Fact]
        public void InjectorSelectionShowsTheChosenSeriesAndKeepsOne()
        {
            MainWindow.Run(main =>
            {
                var injectors = main.Get<Oscilloscope>("injectorsOscilloscope").ChartDataSet;
                // Waits until all eight injector series exist before touching the tree.
                Assert.True(main.Pump(() => injectors.DataSet.Count == 8));
                TreeNodeCollection fuels = main.Get<TreeView>("treeViewOscInjectorsSelectInjectors").Nodes;
                // The second fuel node's leaf at index 1 maps to the series ending in "2".
                fuels[1].Nodes[1].Checked = true;
                Assert.True(injectors.GetPointsCollection(GlobalConst.GasInjectorPCName + "2").DrawStyle.Visible);
                Assert.False(injectors.GetPointsCollection(GlobalConst.PetrolInjectorPCName + "2").DrawStyle.Visible);
                var leaves = fuels.Cast<TreeNode>().SelectMany(f => f.Nodes.Cast<TreeNode>()).ToList();
                foreach (TreeNode leaf in leaves)
                    leaf.Checked = false;
                // Unchecking every leaf in turn leaves one checked, because the last uncheck is
                // refused, and so only one series stays visible.
                Assert.Single(leaves, n => n.Checked);
                Assert.Single(injectors.DataSet, s => s.DrawStyle.Visible);
            });
        }
    }
}
