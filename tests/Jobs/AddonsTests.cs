using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GalviVia.Data.DataOperations;
using GalviVia.Data.ECUCharacteristics;
using GalviVia.Forms;
using GalviVia.Tests.Ecu;
using Xunit;

namespace GalviVia.Tests.Jobs
{
    /// <summary>
    /// The Extras menu and the installer's custom action.
    /// </summary>
    [Collection("Ecu")]
    public class AddonsTests
    {
        /// <summary>
        /// The work time shows the total and, under the gas label first, the gas share read
        /// from the ECU's counters (the stand-in's gas counter is the larger one).
        /// </summary>
        [Fact]
        public void WorkTimeShowsGasShareUnderTheGasLabel()
        {
            MainWindow.Run(main =>
            {
                main.Click("toolStripMenuItemGetDriverWorkTime_Click");

                string message = main.Messages.Single();
                var shares = Regex.Matches(message, @"(\d+[.,]\d\d) %").Cast<Match>().Select(m => double.Parse(m.Groups[1].Value.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture)).ToArray();
                Assert.True(message.IndexOf(main.Text("messageGasRunTime")) < message.IndexOf(main.Text("messagePetrolRunTime")));
                Assert.Equal(2, shares.Length);
                Assert.True(shares[0] > 80 && shares[1] < 20);
                Assert.Equal(100, shares[0] + shares[1], 1);
            });
        }

        /// <summary>
        /// Reset.lch, loaded as the reset does (FormMain's own steps in the reset's
        /// order), programs a blank ECU with the defaults, clears its errors and polls again.
        /// </summary>
        [Fact]
        public void ResetFileRestoresTheDefaults()
        {
            using (var ecu = new EcuFixture())
            {
                MainWindow.Run(main =>
                {
                    var eeprom = main.Get<EepromEntity>("eeprom");
                    eeprom.MIN_TR = 50;
                    ecu.Engine("blank");

                    main.Invoke("LoadDriverParameters", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reset.lch"));
                    eeprom.ResetWhoMount();
                    main.Get<ErrorsEntity>("errors").DeleteErrors();
                    main.Invoke("ReadErrorsHistory");
                    eeprom.TurnOnPetrol();
                    main.Invoke("StartReadingFromDriver", main.Get<ToolStripProgressBar>("toolStripProgressBar"));

                    var read = new EepromEntity(ECUType.SequelMiniSec);
                    read.ReadFirstEepromCell();
                    read.GetAllData();
                    Assert.True(read.DriverProgrammed);
                    Assert.Equal(35, read.MIN_TR);
                    Assert.Equal(35, main.Get<NumericUpDown>("spinEditSwitchToGasTemp").Value);
                    Assert.Equal("0000-00-00 00:00", main.Get<ListView>("listViewErrorHistory").Items.Cast<ListViewItem>().Single().SubItems[1].Text);
                    Assert.True(main.Busy("VisualizationBW"));
                });
            }
        }

        /// <summary>
        /// With no Reset.lch beside the program (the test host's folder holds none) the reset
        /// leaves the ECU and the polling as they are.
        /// </summary>
        [Fact]
        public void ResetWithoutResetFileDoesNothing()
        {
            using (var ecu = new EcuFixture())
            {
                MainWindow.Run(main =>
                {
                    main.Get<EepromEntity>("eeprom").MIN_TR = 50;

                    main.Click("toolStripMenuItemDriverReset_Click");

                    Assert.Equal(50, Read().MIN_TR);
                    Assert.True(main.Busy("VisualizationBW"));
                });
            }
        }

        /// <summary>
        /// OK writes the reminder's switch and interval to the ECU; the counter is reset at
        /// once, and stays reset when the dialog is then cancelled, which writes nothing else.
        /// </summary>
        [Theory]
        [InlineData(DialogResult.OK)]
        [InlineData(DialogResult.Cancel)]
        public void ServiceOptionsAreWrittenToTheEcu(DialogResult answer)
        {
            using (var ecu = new EcuFixture())
            {
                MainWindow.Run(main =>
                {
                    var eeprom = main.Get<EepromEntity>("eeprom");
                    eeprom.ServiceCounter = 1250;
                    main.Answer = dialog =>
                    {
                        var controls = MainWindow.Controls(dialog).ToList();
                        controls.OfType<CheckBox>().Single().Checked = true;
                        controls.OfType<NumericUpDown>().Single().Value = 15000;
                        controls.OfType<Button>().Single(b => b.Text == "Reset counter").PerformClick();
                        return answer;
                    };

                    main.Click("toolStripMenuItemServiceOptions_Click");

                    var read = Read();
                    Assert.Equal(0, read.ServiceCounter);
                    Assert.Equal(answer == DialogResult.OK, read.Service);
                    Assert.Equal(answer == DialogResult.OK ? 15000 : 0, read.ServiceTime);
                });
            }
        }

        /// <summary>
        /// The installer's custom action: Install keeps the target folder for Commit, which offers
        /// usb_drivers.exe only where the folder holds it.
        /// </summary>
        [Fact]
        public void InstallerOffersUsbDriversOnlyWhereTheyAre()
        {
            string folder = Path.Combine(Path.GetTempPath(), "target-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                MainWindow.Run(main =>
                {
                    var state = new Hashtable();
                    var action = new CustomAction { Context = new InstallContext(null, new[] { "DP_TargetDir=" + folder }) };
                    action.Install(state);
                    action.Commit(state);
                    Assert.Equal(folder, state["TargetDir"]);
                    Assert.Empty(main.Messages);

                    File.WriteAllText(Path.Combine(folder, "usb_drivers.exe"), string.Empty);
                    main.Replies.Enqueue(DialogResult.No);
                    action.Commit(state);
                    Assert.Equal("USB Drivers Installation: Install USB drivers?", main.Messages.Single());
                }, false);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        private static EepromEntity Read()
        {
            var eeprom = new EepromEntity(ECUType.SequelMiniSec);
            eeprom.GetAllData();
            return eeprom;
        }
    }
}
