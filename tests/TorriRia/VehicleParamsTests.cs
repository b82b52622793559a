/*
 * VehicleParams is tested for raising <property>Changed once with the new value when a user picks
 * from each listed combo, and NewFunctionChanged with the typed text.
 */
using System.Windows.Forms;
using TorriRia;
using Xunit;
using static GalviVia.Tests.TorriRia.Host;

namespace GalviVia.Tests.TorriRia
{
    public class VehicleParamsTests
    {
        [Theory]
        [InlineData("IgnitionSystemKind")]
        [InlineData("TurnSignal")]
        [InlineData("Turbo")]
        public void SelectionPickedByUserRaisesItsChangedOnceWithNewValue(string property)
        {
            // The event name is built as the property name plus Changed, so IgnitionSystemKind
            // maps to IgnitionSystemKindChanged.
            Assert.Equal(new[] { 1 }, UserPicksSecond(new VehicleParams(), property, property + "Changed"));
        }

        [Fact]
        public void NewFunctionTypedByUserRaisesChangedWithText()
        {
            var vehicle = new VehicleParams { NewFunctionVisible = true };
            var seen = Record(vehicle, "NewFunctionChanged", () => vehicle.NewFunction);

            // Setting Text should raise the event exactly once, with NewFunction already returning
            // the typed "42".
            Find<TextBox>(vehicle, "textBoxNewFunction").Text = "42";

            Assert.Equal(new[] { "42" }, seen);
        }
    }
}
