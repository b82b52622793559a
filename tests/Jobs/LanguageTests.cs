using System.Linq;
using System.Windows.Forms;
using GalviVia.Chart;
using GalviVia.Properties;
using Xunit;

namespace GalviVia.Tests.Jobs
{
    [Collection("Ecu")]
    public class LanguageTests
    {
        /// <summary>
        /// The German menu item shows German texts and combo items, keeps the lambda and legend
        /// visibility, and saves the choice; the next FormMain starts in German; the English item
        /// restores the neutral texts.
        /// </summary>
        [Fact]
        public void SwitchesTheLanguageSavesItAndStartsWithIt()
        {
            try
            {
                MainWindow.Run(main =>
                {
                    Choose(main, "toolStripMenuItemGerman_Click");
                    Assert.Equal("Parameter der Gasanlage", main.Get<GroupBox>("groupBoxGasInstParam").Text);
                    Assert.Equal("Ja", main.Get<ComboBox>("comboBoxTurbo").Items[1]);
                    Assert.Equal("de", Settings.Default.Culture);
                    // The switch re-applies each control's resources; it leaves the fitted probe's
                    // label and gauge shown, probe 2's hidden, and the injector legend drawn.
                    Assert.True(main.Get<Control>("labelLambda1").Visible);
                    Assert.True(main.Get<Control>("gaugeControlLambda1").Visible);
                    Assert.False(main.Get<Control>("labelLambda2").Visible);
                    Assert.True(main.Get<Oscilloscope>("injectorsOscilloscope").Legend.Visible);
                });
                MainWindow.Run(main =>
                {
                    Assert.Equal("Parameter der Gasanlage", main.Get<GroupBox>("groupBoxGasInstParam").Text);
                    Choose(main, "toolStripMenuItemEnglish_Click");
                    Assert.Equal("Gas installation parameters", main.Get<GroupBox>("groupBoxGasInstParam").Text);
                    Assert.Equal("Yes", main.Get<ComboBox>("comboBoxTurbo").Items[1]);
                    Assert.Equal("en", Settings.Default.Culture);
                });
            }
            finally
            {
                Settings.Default.Culture = "en";
                Settings.Default.Save();
            }
        }

        private static void Choose(MainWindow main, string handler)
        {
            // The oscilloscope worker builds the point sets that the legends name just after connecting.
            Assert.True(main.Pump(() => main.Get<Oscilloscope>("injectorsOscilloscope").Legend != null));
            main.Click(handler);
        }

        /// <summary>Help, About opens the About box with the program's name and its version.</summary>
        [Fact]
        public void AboutBoxShowsTheNameAndVersion()
        {
            MainWindow.Run(main =>
            {
                string text = null;
                main.Answer = dialog =>
                {
                    text = string.Join("\n", dialog.Controls.Cast<Control>().Select(c => c.Text));
                    return DialogResult.OK;
                };
                main.Click("ToolStripMenuItemAbout_Click");
                Assert.Contains(GlobalConst.ApplicationTitle, text);
                Assert.Contains("Version 1.0.0.0", text);
            }, connect: false);
        }
    }
}
