using System.Windows.Forms;
using DevExpress.XtraGauges.Win.Gauges.Digital;
using GalviVia.Tests.Ecu;
using Xunit;

namespace GalviVia.Tests.Jobs
{
    [Collection("Ecu")]
    public class ConnectionTests
    {
        /// <summary>
        /// J1/J4: the port check finds the ECU, every settings page fills the tabs and live polling starts.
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
    }
}
