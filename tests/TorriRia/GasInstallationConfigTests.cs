using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TorriRia;
using Xunit;

namespace GalviVia.Tests.TorriRia
{
    public class GasInstallationConfigTests
    {
        // Picks an item as a user does: the index changes, then the combo commits the selection.
        private static void UserSelects(ComboBox combo, int index)
        {
            combo.SelectedIndex = index;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(combo, new object[] { EventArgs.Empty });
        }

        private static ComboBox Combo(Control host, string name) =>
            (ComboBox)host.Controls.Find(name, true).Single();

        [Fact]
        public void FuelKindPickedByUserRaisesChangedOnceWithNewValue()
        {
            var config = new GasInstallationConfig();
            config.FuelKindItems.AddRange(new object[] { "LPG", "CNG" });
            int raised = 0, seen = -2;
            config.FuelKindChanged += (s, e) => { raised++; seen = config.FuelKind; };

            config.FuelKind = 0; // set from code: no event
            UserSelects(Combo(config, "comboBoxFuelKind"), 1);

            Assert.Equal(1, raised);
            Assert.Equal(1, seen);
        }
    }
}
