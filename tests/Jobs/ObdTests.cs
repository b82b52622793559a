using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalviVia.Data.OBD.Interface;
using GalviVia.Forms;
using GalviVia.Tests.Ecu;
using Xunit;

namespace GalviVia.Tests.Jobs
{
    [Collection("Ecu")]
    public class ObdTests
    {
        private readonly EcuFixture ecu;

        public ObdTests(EcuFixture ecu) => this.ecu = ecu;

        /// <summary>
        /// Connects as FormMain_Shown does; an OBD autodetection dialog is left to finish its
        /// search and is then closed with OK when it found a protocol.
        /// </summary>
        private static void Connect(MainWindow main)
        {
            main.Answer = MainWindow.ObdDetected;
            Assert.True((bool)main.Invoke("CheckDriverOnPort", Communication.PortCommunication.PortSettings.PortName));
            main.Invoke("LoadMenuPort");
            main.Invoke("StartReadingFromDriver", main.Get<ToolStripProgressBar>("toolStripProgressBar"));
        }

        private static string[] Rows(ListView list) => list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();

        private static readonly string[] CarCodes = { "System too Lean (Bank 1)", "Catalyst System Efficiency Below Threshold (Bank 1)" };

        /// <summary>
        /// At connect the adapter is found; unsupported PIDs are disabled, the VIN and the
        /// trouble codes (with their texts) shown and the live readings started.
        /// </summary>
        [Fact]
        public void InterfaceDetectionAtConnectShowsPidsVinAndCodes()
        {
            MainWindow.Run(main =>
            {
                Connect(main);
                Assert.Equal("ZZZSTANDIN0000001", main.Get<TextBox>("textBoxOBDVIN").Text);
                Assert.Equal(CarCodes, Rows(main.Get<ListView>("listViewOBDErrors")));
                Assert.Equal("NOT SUPPORTED", main.Get<TextBox>("textBoxOBDFuelPressure").Text);
                Assert.False(main.Get<CheckBox>("checkBoxOBDFuelPressure").Enabled);
                Assert.True(main.Get<CheckBox>("checkBoxOBDEngineRPM").Enabled);
                Assert.Equal(1, main.Get<ComboBox>("comboBoxOBDConnection").SelectedIndex);
                Assert.True(main.Busy("InterfaceOBDVisualizationBW"));
            }, connect: false);
        }

        /// <summary>
        /// The ECU's own OBD: with no adapter answering, connecting falls back to hard OBD,
        /// which finds KWP 2000 fast and shows the fuel trims the ECU's frame carries (the
        /// stand-in's long-term trim is 1 % on petrol and 4 % on gas).
        /// </summary>
        [Fact]
        public void WithNoAdapterConnectFindsTheEcusOwnObd()
        {
            ecu.Engine("noadapter");
            try
            {
                MainWindow.Run(main =>
                {
                    Connect(main);
                    Assert.Equal("KWP 2000 FAST", main.Get<Label>("labelOBDProtocol").Text);
                    Assert.True(main.Busy("HardOBDVisualizationBW"));
                    Assert.True(main.Pump(() => float.TryParse(main.Get<TextBox>("textBoxOBDLongCorrection").Text, out float trim)
                        && (Math.Abs(trim - 1) < 0.5 || Math.Abs(trim - 4) < 0.5)));
                    Assert.True(main.Pump(() => float.TryParse(main.Get<TextBox>("textBoxOBDShortCorrection").Text, out _)));
                }, connect: false);
            }
            finally
            {
                ecu.Engine("adapter");
            }
        }

        /// <summary>
        /// Forced while the interface is connected, a protocol the car speaks connects and is
        /// ticked, another does not; the J1850 items open the detection as their siblings do (the
        /// form refuses both protocols).
        /// </summary>
        [Fact]
        public void ForcingAProtocolFromTheMenu()
        {
            MainWindow.Run(main =>
            {
                Connect(main);
                var obd = main.Get<OBDEntity>("interfaceOBD");
                main.Click("toolStripMenuItemOBDCommunicationKWP_2000_FAST_Click");
                Assert.Equal(ProtocolConnectionState.ConnectionOk, obd.ProtocolConnectionState);
                Assert.Equal("KWP 2000 FAST", main.Get<Label>("labelOBDProtocol").Text);
                Assert.True(main.Get<ToolStripMenuItem>("toolStripMenuItemOBDCommunicationKWP_2000_FAST").Checked);
                main.Click("toolStripMenuItemOBDCommunicationCAN_500_11_Click");
                Assert.NotEqual(ProtocolConnectionState.ConnectionOk, obd.ProtocolConnectionState);

                Form opened = null;
                main.Answer = dialog => { opened = dialog; return DialogResult.Cancel; };
                main.Click("toolStripMenuItemOBDCommunicationJ1850_VPW_Click");
                Assert.IsType<FormInterfaceOBDAutodetection>(opened);
                Assert.NotEqual(ProtocolConnectionState.ConnectionOk, obd.ProtocolConnectionState);
            }, connect: false);
        }

        /// <summary>
        /// Ticking a PID reads it, its value follows the engine, unticking stops it; an
        /// unsupported PID never enters the queue.
        /// </summary>
        [Fact]
        public void LiveReadingsFollowTheTickedPids()
        {
            MainWindow.Run(main =>
            {
                Connect(main);
                var obd = main.Get<OBDEntity>("interfaceOBD");
                var rpm = main.Get<TextBox>("textBoxOBDEngineRPM");
                main.Get<CheckBox>("checkBoxOBDEngineRPM").Checked = true;
                main.Invoke("checkBoxOBDEngineRPM_Click", main.Get<CheckBox>("checkBoxOBDEngineRPM"), EventArgs.Empty);
                try
                {
                    Assert.True(main.Pump(() => int.TryParse(rpm.Text, out int r) && r > 500 && r < 1200));
                    ecu.Engine("run");
                    Assert.True(main.Pump(() => int.TryParse(rpm.Text, out int r) && r > 1800));
                }
                finally
                {
                    ecu.Engine("idle");
                }
                main.Get<CheckBox>("checkBoxOBDEngineRPM").Checked = false;
                main.Invoke("checkBoxOBDEngineRPM_Click", main.Get<CheckBox>("checkBoxOBDEngineRPM"), EventArgs.Empty);
                Assert.DoesNotContain(PIDCode.EngineRPM, obd.VisualizationMarkedPIDs);

                obd.MarkPidAndAddToQueue(PIDCode.FuelPressure);
                Assert.DoesNotContain(PIDCode.FuelPressure, obd.VisualizationMarkedPIDs);
            }, connect: false);
        }

        /// <summary>
        /// Read errors lists the car's codes with their texts; Clear errors clears them
        /// and reads back an empty list.
        /// </summary>
        [Fact]
        public void ReadingAndClearingTroubleCodes()
        {
            MainWindow.Run(main =>
            {
                Connect(main);
                var list = main.Get<ListView>("listViewOBDErrors");
                try
                {
                    main.Click("buttonOBDReadErrors_Click");
                    Assert.Empty(list.Items);
                    Assert.True(main.Pump(() => Rows(list).SequenceEqual(CarCodes)));
                    Assert.True(main.Pump(() => main.Get<Button>("buttonOBDReadErrors").Enabled));

                    main.Click("buttonOBDClearErrors_Click");
                    Assert.True(main.Pump(() => list.Items.Count == 1 && main.Get<Button>("buttonOBDClearErrors").Enabled));
                    Assert.DoesNotContain(CarCodes[0], Rows(list));
                }
                finally
                {
                    ecu.Engine("dtc");
                }
            }, connect: false);
        }

        /// <summary>
        /// Double-clicking a trouble code opens its freeze frame with the frame's values.
        /// </summary>
        [Fact]
        public void DoubleClickingACodeShowsItsFreezeFrame()
        {
            MainWindow.Run(main =>
            {
                Connect(main);
                var list = main.Get<ListView>("listViewOBDErrors");
                main.Get<DevExpress.XtraTab.XtraTabControl>("tabControl").SelectedTabPage = main.Get<DevExpress.XtraTab.XtraTabPage>("tabPageDiagnostics");
                list.Items[0].Selected = true;
                string code = null, engineRpm = null;
                main.Answer = dialog =>
                {
                    T Field<T>(string name) => (T)dialog.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                    engineRpm = Field<TextBox>("textBoxOBDEngineRPM").Text;
                    code = Field<ComboBox>("comboBoxFreezeFrameCode").Text;
                    return string.IsNullOrEmpty(engineRpm) ? (DialogResult?)null : DialogResult.OK;
                };
                main.Click("listViewOBDErrors_DoubleClick");
                Assert.Equal("P0171", code);
                Assert.True(int.Parse(engineRpm) > 500);
            }, connect: false);
        }
    }
}
