using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraGauges.Win.Gauges.Digital;
using GalviVia.Communication.PortCommunication;
using GalviVia.Data.DataOperations;
using GalviVia.Tests.Ecu;
using Xunit;

namespace GalviVia.Tests.Jobs
{
    /// <summary>
    /// Connecting FormMain to the ECU and closing it.
    /// </summary>
    [Collection("Ecu")]
    public class ConnectionTests
    {
        private readonly EcuFixture ecu;

        public ConnectionTests(EcuFixture ecu)
        {
            this.ecu = ecu;
        }

        /// <summary>
        /// The port check finds the ECU, every settings page fills the tabs and live polling starts.
        /// </summary>
        [Fact]
        public void ConnectsReadsTheSettingsAndStartsPolling()
        {
            MainWindow.Run(main =>
            {
                Assert.Contains("[Driver H(", main.Form.Text);
                Assert.Equal(35, main.Get<NumericUpDown>("spinEditSwitchToGasTemp").Value);
                Assert.True(main.Busy("VisualizationBW"));
                Assert.True(main.Pump(() => int.TryParse(main.Get<DigitalGauge>("digitalGaugeRPM").Text, out int rpm) && rpm > 500));
            });
        }

        /// <summary>
        /// At start no port holds the ECU (the stand-in's is not among the system's ports) and
        /// the user cancels the scan: the form stays unconnected and nothing is read, and the RPM
        /// and pressure digits sit on their gauges. A port picked later connects it again.
        /// </summary>
        [Fact]
        public void StartWithoutEcuLeavesTheFormUnconnected()
        {
            MainWindow.Run(main =>
            {
                // The scan leaves PortSettings on the last port it tried, so the stand-in's is kept.
                string port = PortSettings.PortName;
                BackgroundWorker scan = null;
                var shown = DateTime.MaxValue;
                // Cancelled as a user does, once the scan has gone over the machine's ports.
                main.Answer = dialog =>
                {
                    scan = MainWindow.Worker(dialog);
                    shown = shown == DateTime.MaxValue ? DateTime.Now : shown;
                    return DateTime.Now - shown > TimeSpan.FromMilliseconds(500) ? DialogResult.Cancel : (DialogResult?)null;
                };

                main.Click("FormMain_Shown");
                Assert.True(main.Pump(() => !scan.IsBusy));
                Assert.True(main.Get<GaugeControl>("gaugeControlRPM").ClientRectangle.Contains(main.Get<GaugeControl>("gaugeControlRPMDigital").Bounds));
                Assert.True(main.Get<GaugeControl>("gaugeControlPressure").ClientRectangle.Contains(main.Get<GaugeControl>("gaugeControlPressureDigital").Bounds));

                Assert.False(main.Get<bool>("connectedECU"));
                Assert.DoesNotContain(main.Workers, w => w.IsBusy);
                Assert.Equal(GlobalConst.ApplicationTitle, main.Form.Text);

                main.Invoke("MenuPortItemClick", new ToolStripMenuItem(port), EventArgs.Empty);
                Assert.True(main.Get<bool>("connectedECU"));
            }, false);
        }

        /// <summary>
        /// Autodetection from the Port menu stops the polling before it scans the ports;
        /// cancelled, it leaves the form stopped.
        /// </summary>
        [Fact]
        public void MenuAutodetectionStopsReadingBeforeTheScan()
        {
            MainWindow.Run(main =>
            {
                bool pollingDuringScan = true;
                main.Answer = dialog =>
                {
                    pollingDuringScan = main.Busy("VisualizationBW");
                    return DialogResult.Cancel;
                };

                main.Click("autodetekcjaToolStripMenuItem_Click");

                Assert.False(pollingDuringScan);
                Assert.DoesNotContain(main.Workers, w => w.IsBusy);
                Assert.Equal(GlobalConst.ApplicationTitle, main.Form.Text);
            });
        }

        /// <summary>
        /// Picking the port from the Port menu while connected reconnects, reads the settings
        /// again and restarts the live polling.
        /// </summary>
        [Fact]
        public void PickingThePortReconnectsAndPollsAgain()
        {
            MainWindow.Run(main =>
            {
                var item = new ToolStripMenuItem(PortSettings.PortName);

                main.Invoke("MenuPortItemClick", item, EventArgs.Empty);

                Assert.True(item.Checked);
                Assert.Contains("[Driver H(", main.Form.Text);
                Assert.True(main.Busy("VisualizationBW"));
            });
        }

        /// <summary>
        /// A port with no ECU answering is reported as such and left closed.
        /// </summary>
        [Fact]
        public void PickingAPortWithoutEcuReportsNoDevice()
        {
            MainWindow.Run(main =>
            {
                ecu.Engine("mute");
                try
                {
                    main.Invoke("MenuPortItemClick", new ToolStripMenuItem(PortSettings.PortName), EventArgs.Empty);
                }
                finally
                {
                    ecu.Engine("unmute");
                }

                Assert.EndsWith(main.Text("messageNoDeviceFound"), main.Get<ToolStripStatusLabel>("toolStripPortStatusLabel").Text);
                Assert.False(PortCom.Instance.IsOpen);
                Assert.False(main.Busy("VisualizationBW"));
            });
        }

        /// <summary>
        /// An ECU that is not programmed is offered programming; declined, nothing is read.
        /// </summary>
        [Fact]
        public void UnprogrammedEcuDeclinedIsNotRead()
        {
            using (var blank = new EcuFixture())
            {
                blank.Engine("blank");
                MainWindow.Run(main =>
                {
                    main.Replies.Enqueue(DialogResult.No);
                    main.Invoke("CheckDriverOnPort", PortSettings.PortName);

                    main.Invoke("StartReadingFromDriver", main.Get<ToolStripProgressBar>("toolStripProgressBar"));

                    Assert.Contains("(20062)", main.Messages.Single());
                    Assert.False(main.Busy("VisualizationBW"));
                    Assert.Equal(GlobalConst.ApplicationTitle, main.Form.Text);
                }, false);
            }
        }

        /// <summary>
        /// Accepted but with no Reset.lch beside the program (the test host's folder holds
        /// none), reading carries on with the ECU as it is.
        /// </summary>
        [Fact]
        public void UnprogrammedEcuWithoutResetFileIsReadAsItIs()
        {
            using (var blank = new EcuFixture())
            {
                blank.Engine("blank");
                MainWindow.Run(main =>
                {
                    main.Replies.Enqueue(DialogResult.Yes);
                    main.Invoke("CheckDriverOnPort", PortSettings.PortName);

                    main.Invoke("StartReadingFromDriver", main.Get<ToolStripProgressBar>("toolStripProgressBar"));

                    Assert.Contains("(20062)", main.Messages.Single());
                    Assert.False(main.Get<EepromEntity>("eeprom").DriverProgrammed);
                    Assert.True(main.Busy("VisualizationBW"));
                }, false);
            }
        }

        /// <summary>
        /// When the link is lost the polling ends and the user is asked to reconnect; No
        /// leaves every worker stopped.
        /// </summary>
        [Fact]
        public void LostLinkAsksToReconnect()
        {
            MainWindow.Run(main =>
            {
                main.Replies.Enqueue(DialogResult.No);
                ecu.Engine("mute");
                try
                {
                    Assert.True(main.Pump(() => main.Messages.Count > 0));
                }
                finally
                {
                    ecu.Engine("unmute");
                }

                Assert.EndsWith(main.Text("messageLostConnection"), main.Messages.Single());
                Assert.True(main.Pump(() => !main.Workers.Any(w => w.IsBusy), 5000));
            });
        }

        /// <summary>
        /// Closing the window stops every worker and closes the port.
        /// </summary>
        [Fact]
        public void ClosingStopsTheWorkersAndClosesThePort()
        {
            MainWindow.Run(main =>
            {
                main.Form.Close();

                Assert.True(main.Form.IsDisposed);
                Assert.DoesNotContain(main.Workers, w => w.IsBusy);
                Assert.False(PortCom.Instance.IsOpen);
            });
        }
    }
}
