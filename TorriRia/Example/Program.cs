using System;
using System.Windows.Forms;

namespace TorriRia.Example
{
	/// <summary>
	/// Hosts both TorriRia controls on one form and shows each event they raise, with the value
	/// the control then gives, in the label at the bottom and on the console.
	/// </summary>
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			var form = new Form { Text = "TorriRia example", Width = 840, Height = 330 };
			var gas = new GasInstallationConfig { Dock = DockStyle.Top };
			var vehicle = new VehicleParams { Dock = DockStyle.Top, NewFunctionVisible = true };
			var minisec = new CheckBox { Text = "MiniSec level sensor", Dock = DockStyle.Top };
			var shown = new Label { Text = "Pick a value or press a \"...\" button.", Dock = DockStyle.Fill };
			form.Controls.AddRange(new Control[] { shown, minisec, vehicle, gas });

			// The host fills the selections' items.
			gas.FuelKindItems.AddRange(new object[] { "LPG", "CNG" });
			gas.InjectorTypeItems.AddRange(new object[] { "Valtek", "Rail", "Hana" });
			gas.SequelLevelSensorTypeItems.AddRange(new object[] { "Sequel 1", "Sequel 2" });
			gas.MiniSecLevelSensorTypeItems.AddRange(new object[] { "MiniSec 1", "MiniSec 2" });
			gas.BuzzerSignalItems.AddRange(new object[] { "Off", "On" });
			gas.OBDConnectionItems.AddRange(new object[] { "None", "K-Line", "CAN" });
			gas.ReducerTemperatureSensorItems.AddRange(new object[] { "4.7k", "2.2k" });
			gas.ReducerUnderpressureItems.AddRange(new object[] { "1.0 bar", "1.2 bar" });
			gas.LambdaProbe1Items.AddRange(new object[] { "None", "0-1 V" });
			gas.LambdaProbe2Items.AddRange(new object[] { "None", "0-1 V" });
			vehicle.IgnitionSystemKindItems.AddRange(new object[] { "Coil", "Double coil" });
			vehicle.TurnSignalItems.AddRange(new object[] { "Standard", "Weak" });
			vehicle.TurboItems.AddRange(new object[] { "No", "Yes" });
			gas.FuelKind = 0;
			gas.SwapLevelSensorControls(false);

			Action<string, object> show = (name, value) =>
			{
				shown.Text = name + ": " + value;
				Console.WriteLine(shown.Text);
			};
			gas.FuelKindChanged += (s, e) => show("FuelKindChanged", gas.FuelKind);
			gas.InjectorTypeChanged += (s, e) => show("InjectorTypeChanged", gas.InjectorType);
			gas.LevelSensorTypeChanged += (s, e) => show("LevelSensorTypeChanged",
				minisec.Checked ? gas.MiniSecLevelSensorType : gas.SequelLevelSensorType);
			gas.BuzzerSignalChanged += (s, e) => show("BuzzerSignalChanged", gas.BuzzerSignal);
			gas.OBDConnectionChanged += (s, e) => show("OBDConnectionChanged", gas.OBDConnection);
			gas.ReducerTemperatureSensorChanged += (s, e) => show("ReducerTemperatureSensorChanged", gas.ReducerTemperatureSensor);
			gas.ReducerUnderpressureChanged += (s, e) => show("ReducerUnderpressureChanged", gas.ReducerUnderpressure);
			gas.LambdaProbe1Changed += (s, e) => show("LambdaProbe1Changed", gas.LambdaProbe1);
			gas.LambdaProbe2Changed += (s, e) => show("LambdaProbe2Changed", gas.LambdaProbe2);
			gas.InjectorConfigChangeRequested += (s, e) => show("InjectorConfigChangeRequested", gas.InjectorType);
			gas.LevelSensorConfigChangeRequested += (s, e) => show("LevelSensorConfigChangeRequested", gas.SequelLevelSensorType);
			vehicle.IgnitionSystemKindChanged += (s, e) => show("IgnitionSystemKindChanged", vehicle.IgnitionSystemKind);
			vehicle.TurnSignalChanged += (s, e) => show("TurnSignalChanged", vehicle.TurnSignal);
			vehicle.TurboChanged += (s, e) => show("TurboChanged", vehicle.Turbo);
			vehicle.NewFunctionChanged += (s, e) => show("NewFunctionChanged", vehicle.NewFunction);
			minisec.CheckedChanged += (s, e) => gas.SwapLevelSensorControls(minisec.Checked);

			Application.Run(form);
		}
	}
}
