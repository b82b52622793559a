/*
 * Copies the driver's stored settings from eeprom into the form's editors, and refreshes the live
 * readings from visualization. FillEepromControls fills the editors in one pass. It also moves,
 * shows or hides controls by driver variant (IsSequel, IsSecEco, IsMiniSec) and by injector count.
 * When a stored value is out of a control's range, it offers to reload parameters from Reset.lch
 * and then calls itself again. FillVisualizationCotrols sets the fuel-mode buttons, per-injector
 * times, gauges, nozzle indicator and current error each time it is called. Both depend on eeprom
 * already holding the driver data, since InjectorsCount, Lambda1 and Lambda2 drive loop bounds and
 * visibility in both.
 */
using System;
using System.Windows.Forms;

using GalviVia.Data;
using GalviVia.Data.Errors;
using GalviVia.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;

using System.Collections.Generic;
using DevExpress.LookAndFeel;
using System.Drawing;
using System.IO;
using System.Media;

using Dg = GalviVia.Data.DataOperations;

namespace GalviVia
{
	partial class FormMain
	{
		/// <summary>
		/// Returns false only when the user declines the reset prompt, after the form is closed.
		/// Demonstration mode, a completed reset and a missing Reset.lch all return true, and
		/// exceptions other than ArgumentOutOfRangeException propagate. Many assignments set
		/// SelectedIndex or Value straight from eeprom fields. A stored value outside a control's
		/// item count or limits therefore throws ArgumentOutOfRangeException, which stops the fill
		/// at that point and lands in the catch below.
		/// </summary>
		private bool FillEepromControls()
		{
			TableLayoutPanelCellPosition position;
			TableLayoutPanelCellPosition position2;
			int i;
			int j;
			int k;
			byte[] bytes;
			string path;
			bool result;
			try
			{
				if (demonstrationFlag)
				{
					base.Text = GlobalConst.ApplicationTitle + "Demonstration Version";
				}
				else
				{
					// For example, HardwareId 3 and SoftwareId 12 give the title followed by "
					// [Driver H(3) S(12)]".
					base.Text = string.Format("{0} [Driver H({1}) S({2})]", GlobalConst.ApplicationTitle, eeprom.HardwareId, eeprom.SoftwareId);
				}
				// eeprom.LiczZgInj is overwritten with 24 on every fill, before any control is
				// filled.
				eeprom.LiczZgInj = 24;
				// Enum values and booleans map directly to item positions, with false as index 0
				// and true as index 1 through Convert.ToInt32, so the combo items must stay in
				// that order.
				this.comboBoxIgnitionSystemKind.SelectedIndex = (int)eeprom.COIL;
				this.comboBoxTurnSignal.SelectedIndex = (int)eeprom.RPM_POWER;
				this.comboBoxTurbo.SelectedIndex = Convert.ToInt32(eeprom.TURBO);
				this.textBoxNewFunction.Text = eeprom.UstawieniaZaawMocno.ToString();
				this.comboBoxFuelKind.SelectedIndex = Convert.ToInt32(eeprom.CNG);
				this.comboBoxInjectorType.SelectedIndex = (int)eeprom.RodzajWtryskiwaczy;
				// The custom injector edit button shows only while the custom entry is selected;
				// the level sensor and pre-heating buttons below follow the same pattern.
				if (this.comboBoxInjectorType.SelectedIndex == eeprom.Injectors.CustomInjectorIndex)
				{
					this.buttonInjectorType.Visible = true;
				}
				else
				{
					this.buttonInjectorType.Visible = false;
				}
				if (eeprom.IsSequel || eeprom.IsSecEco)
				{
					// Both level-sensor combos share one table. The combo for the current variant
					// is moved to column 2, row 2, and the other is parked at column 1, row 3. The
					// other is removed first so the target cell is free, and
					// SuspendLayout/ResumeLayout stop the table laying out between moves. Nothing
					// moves when the wanted combo already sits in that cell.
					position = this.tableLayoutPanelGasInstParam.GetCellPosition(this.comboBoxLevelSensorType);
					if (position.Row != 2 || position.Column != 2)
					{
						this.tableLayoutPanelGasInstParam.SuspendLayout();
						this.tableLayoutPanelGasInstParam.Controls.Remove(this.comboBoxMiniSecLevelSensorType);
						this.tableLayoutPanelGasInstParam.Controls.Add(this.comboBoxLevelSensorType, 2, 2);
						this.tableLayoutPanelGasInstParam.Controls.Add(this.comboBoxMiniSecLevelSensorType, 1, 3);
						this.tableLayoutPanelGasInstParam.ResumeLayout();
					}
					this.comboBoxLevelSensorType.Visible = true;
					this.comboBoxMiniSecLevelSensorType.Visible = false;
					this.comboBoxLevelSensorType.SelectedIndex = (int)eeprom.RodzajSzkielkaRezerwy;
					if (this.comboBoxLevelSensorType.SelectedIndex == eeprom.LevelSensors.CustomLevelSensorIndex)
					{
						this.buttonLevelSensorType.Visible = true;
					}
					else
					{
						this.buttonLevelSensorType.Visible = false;
					}
				}
				else if (eeprom.IsMiniSec)
				{
					// Mirror of the swap above for IsMiniSec; the custom level sensor button is
					// always hidden for this variant.
					position2 = this.tableLayoutPanelGasInstParam.GetCellPosition(this.comboBoxMiniSecLevelSensorType);
					if (position2.Row != 2 || position2.Column != 2)
					{
						this.tableLayoutPanelGasInstParam.SuspendLayout();
						this.tableLayoutPanelGasInstParam.Controls.Remove(this.comboBoxLevelSensorType);
						this.tableLayoutPanelGasInstParam.Controls.Add(this.comboBoxMiniSecLevelSensorType, 2, 2);
						this.tableLayoutPanelGasInstParam.Controls.Add(this.comboBoxLevelSensorType, 1, 3);
						this.tableLayoutPanelGasInstParam.ResumeLayout();
					}
					this.buttonLevelSensorType.Visible = false;
					this.comboBoxMiniSecLevelSensorType.Visible = true;
					this.comboBoxLevelSensorType.Visible = false;
					this.comboBoxMiniSecLevelSensorType.SelectedIndex = (int)eeprom.RodzajSzkielkaRezerwy;
				}
				this.comboBoxBuzzerSignal.SelectedIndex = Convert.ToInt32(eeprom.BUZZ_OFF);
				// Only indexes 0 and 2 come from eeprom.ObdEn; index 1 is never chosen here.
				if (eeprom.ObdEn)
				{
					this.comboBoxOBDConnection.SelectedIndex = 2;
				}
				else
				{
					this.comboBoxOBDConnection.SelectedIndex = 0;
				}
				this.comboBoxRegTempSensor.SelectedIndex = Convert.ToInt32(eeprom.CzTr);
				this.comboBoxRegUnderpressure.SelectedIndex = Convert.ToInt32(eeprom.PsysRedPresent);
				// IsSequel shows both lambda selectors, IsMiniSec hides every lambda and OBD
				// control, and IsSecEco keeps only the first lambda. In the IsSequel and IsSecEco
				// branches, a lambda gauge is made visible when its sensor type is nonzero but is
				// not hidden here when it is zero.
				if (eeprom.IsSequel)
				{
					labelLambdaPr1.Visible = true;
					labelLambdaPr2.Visible = true;
					this.comboBoxLambdaPr1.Visible = true;
					this.comboBoxLambdaPr2.Visible = true;
					this.comboBoxLambdaPr1.SelectedIndex = (int)eeprom.Lambda1;
					this.comboBoxLambdaPr2.SelectedIndex = (int)eeprom.Lambda2;
					if (eeprom.Lambda1 != 0)
					{
						labelLambda1.Visible = true;
						this.gaugeControlLambda1.Visible = true;
						this.gaugeControlLambda1Digital.Visible = true;
					}
					if (eeprom.Lambda2 != 0)
					{
						labelLambda2.Visible = true;
						this.gaugeControlLambda2.Visible = true;
						this.gaugeControlLambda2Digital.Visible = true;
					}
					this.comboBoxOBDConnection.Visible = true;
					labelOBDConnection.Visible = true;
				}
				else if (eeprom.IsMiniSec)
				{
					labelLambdaPr1.Visible = false;
					labelLambdaPr2.Visible = false;
					this.comboBoxLambdaPr1.Visible = false;
					this.comboBoxLambdaPr2.Visible = false;
					labelLambda1.Visible = false;
					this.gaugeControlLambda1.Visible = false;
					this.gaugeControlLambda1Digital.Visible = false;
					labelLambda2.Visible = false;
					this.gaugeControlLambda2.Visible = false;
					this.gaugeControlLambda2Digital.Visible = false;
					this.comboBoxOBDConnection.Visible = false;
					labelOBDConnection.Visible = false;
				}
				else if (eeprom.IsSecEco)
				{
					if (eeprom.Lambda1 != 0)
					{
						labelLambda1.Visible = true;
						this.gaugeControlLambda1.Visible = true;
						this.gaugeControlLambda1Digital.Visible = true;
					}
					labelLambdaPr2.Visible = false;
					this.comboBoxLambdaPr2.Visible = false;
					labelLambda2.Visible = false;
					this.gaugeControlLambda2.Visible = false;
					this.gaugeControlLambda2Digital.Visible = false;
					this.comboBoxOBDConnection.Visible = false;
					labelOBDConnection.Visible = false;
				}
				this.spinEditSwitchToGasTemp.Value = eeprom.MIN_TR;
				this.spinEditSwitchToGasRPM.Value = eeprom.rpm_switch;
				this.spinEditSwitchToGasDelay.Value = Convert.ToDecimal(eeprom.Delay_PSYS_LPG);
				// The index is 0 when ColdInjectorEn is false and RozgrzewaniePower when it is
				// true, so a power of 3 selects index 3. Selecting the last item reveals the
				// settings button.
				this.comboBoxInjPreHeating.SelectedIndex = Convert.ToInt32(eeprom.ColdInjectorEn) * eeprom.RozgrzewaniePower;
				if (this.comboBoxInjPreHeating.SelectedIndex == this.comboBoxInjPreHeating.Items.Count - 1)
				{
					this.buttonInjPreHeating.Visible = true;
				}
				else
				{
					this.buttonInjPreHeating.Visible = false;
				}
				this.comboBoxCylinderSwitchover.SelectedIndex = eeprom.GetSwitchOnTimeIndex();
				this.comboBoxStartOnGas.SelectedIndex = Convert.ToInt32(eeprom.OdpalanieNaGazie);
				this.comboBoxMinGasRPM.SelectedIndex = Convert.ToInt32(eeprom.MinRpmON);
				this.spinEditMinRPMVal.Value = eeprom.MinRpm;
				// The min and max RPM spin edits are enabled only while their limit is switched
				// on.
				this.spinEditMinRPMVal.Enabled = eeprom.MinRpmON;
				this.comboBoxMaxGasRPM.SelectedIndex = Convert.ToInt32(eeprom.MaxRpmON);
				this.spinEditMaxRPMVal.Value = eeprom.MaxRpm;
				this.spinEditMaxRPMVal.Enabled = eeprom.MaxRpmON;
				this.textBoxAutoadaptPress.Text = string.Format("{0:F2}", eeprom.PressureOnIdle);
				this.spinEditSwitchBackToPetrolPress.Value = Convert.ToDecimal(eeprom.PSYS_LOW_OFF);
				this.spinEditSwitchBackToPetrolDelay.Value = eeprom.Del_PSYS_LOW;
				// The index is 0 when MrozLpg is off. When it is on, TempMrozLpg 0 gives index 1
				// and TempMrozLpg 1 gives index 0.
				this.comboBoxSwitchToLowGasTemp.SelectedIndex = (eeprom.MrozLpg ? (1 - eeprom.TempMrozLpg) : 0);
				// Each advanced option below follows one order: set the checkbox from eeprom,
				// label it messageOn or messageOff, fill its values, enable its settings panel to
				// match the checkbox, then enable the checkbox itself.
				this.checkBoxAdvCorrOnSelectedInjActive.Checked = Convert.ToBoolean(eeprom.CorrOnSelectedInj);
				if (this.checkBoxAdvCorrOnSelectedInjActive.Checked)
				{
					this.checkBoxAdvCorrOnSelectedInjActive.Text = resource.GetString("messageOn");
				}
				else
				{
					this.checkBoxAdvCorrOnSelectedInjActive.Text = resource.GetString("messageOff");
				}
				FormsControlsMethods.EnableContainerControls(this.tableLayoutPanelAdvCorrOnSelectedInjSettings, this.checkBoxAdvCorrOnSelectedInjActive.Checked);
				this.checkBoxAdvCorrOnSelectedInjActive.Enabled = true;
				// The injector checkboxes are taken by position in the table. With InjectorsCount
				// 4, controls 0 to 3 get their state from CheckCorrOnSelectedInj and any control
				// from 4 up is hidden; hidden ones are not made visible again here.
				for (i = 0; i < this.tableLayoutPanelAdvCorrOnSelectedInjInjectors.Controls.Count; i++)
				{
					if (i > eeprom.InjectorsCount - 1u)
					{
						this.tableLayoutPanelAdvCorrOnSelectedInjInjectors.Controls[i].Visible = false;
					}
					else
					{
						((CheckBox)this.tableLayoutPanelAdvCorrOnSelectedInjInjectors.Controls[i]).Checked = eeprom.CheckCorrOnSelectedInj(i);
					}
				}
				// przesuniecie_G2 is cast to float before the conversion to decimal.
				this.spinEditAdvCorrOnSelectedInj.Value = (decimal)(float)eeprom.przesuniecie_G2;
				this.checkBoxAdvExtraInjFilteringActive.Checked = Convert.ToBoolean(eeprom.ExtraInjFiltering);
				if (this.checkBoxAdvExtraInjFilteringActive.Checked)
				{
					this.checkBoxAdvExtraInjFilteringActive.Text = resource.GetString("messageOn");
				}
				else
				{
					this.checkBoxAdvExtraInjFilteringActive.Text = resource.GetString("messageOff");
				}
				// Rounded to one decimal with midpoints away from zero, so 2.25 becomes 2.3.
				this.spinEditAdvExtraInjFilteringMaxInjTime.Value = (decimal)Math.Round(eeprom.FiltrInj, 1, MidpointRounding.AwayFromZero);
				FormsControlsMethods.EnableContainerControls(this.tableLayoutPanelAdvExtraInjFilteringSettings, this.checkBoxAdvExtraInjFilteringActive.Checked);
				this.checkBoxAdvExtraInjFilteringActive.Enabled = true;
				this.checkBoxAdvMazdaFilterActive.Checked = Convert.ToBoolean(eeprom.MAZDA);
				if (this.checkBoxAdvMazdaFilterActive.Checked)
				{
					this.checkBoxAdvMazdaFilterActive.Text = resource.GetString("messageOn");
				}
				else
				{
					this.checkBoxAdvMazdaFilterActive.Text = resource.GetString("messageOff");
				}
				// Math.Round without a mode rounds midpoints to even, so 2.5 becomes 2 and 3.5
				// becomes 4; the intensity below is rounded the same way at one decimal.
				this.spinEditAdvMazdaFilterMinInjTime.Value = (decimal)Math.Round(eeprom.FiLinTime);
				this.spinEditAdvMazdaFilterMinRpm.Value = eeprom.FildTRpm;
				this.spinEditAdvMazdaFilterIntensity.Value = (decimal)Math.Round(eeprom.FILdT, 1);
				FormsControlsMethods.EnableContainerControls(this.tableLayoutPanelAdvMazdaFilterSettings, this.checkBoxAdvMazdaFilterActive.Checked);
				this.checkBoxAdvMazdaFilterActive.Enabled = true;
				this.checkBoxAdvCorrToReducerTemperatureActive.Checked = Convert.ToBoolean(eeprom.RichReducer);
				if (this.checkBoxAdvCorrToReducerTemperatureActive.Checked)
				{
					this.checkBoxAdvCorrToReducerTemperatureActive.Text = resource.GetString("messageOn");
				}
				else
				{
					this.checkBoxAdvCorrToReducerTemperatureActive.Text = resource.GetString("messageOff");
				}
				// The eight reducer-temperature corrections RichRed(0) to RichRed(7) are written
				// through Text rather than Value.
				this.spinEditAdvCorrToReducerTemperatureCorr0.Text = eeprom.RichRed(0u).ToString();
				this.spinEditAdvCorrToReducerTemperatureCorr1.Text = eeprom.RichRed(1u).ToString();
				this.spinEditAdvCorrToReducerTemperatureCorr2.Text = eeprom.RichRed(2u).ToString();
				this.spinEditAdvCorrToReducerTemperatureCorr3.Text = eeprom.RichRed(3u).ToString();
				this.spinEditAdvCorrToReducerTemperatureCorr4.Text = eeprom.RichRed(4u).ToString();
				this.spinEditAdvCorrToReducerTemperatureCorr5.Text = eeprom.RichRed(5u).ToString();
				this.spinEditAdvCorrToReducerTemperatureCorr6.Text = eeprom.RichRed(6u).ToString();
				this.spinEditAdvCorrToReducerTemperatureCorr7.Text = eeprom.RichRed(7u).ToString();
				FormsControlsMethods.EnableContainerControls(this.tableLayoutPanelAdvCorrToReducerTemperatureSettings, this.checkBoxAdvCorrToReducerTemperatureActive.Checked);
				this.checkBoxAdvCorrToReducerTemperatureActive.Enabled = true;
				// For IsSecEco the petrol pump row is hidden and also collapsed to an absolute
				// height of 0, so it takes no space in the advanced table.
				if (eeprom.IsSecEco)
				{
					this.tableLayoutPanelPetrolPump.Visible = false;
					i = this.tableLayoutPanelAdvanced.GetRow(this.tableLayoutPanelPetrolPump);
					this.tableLayoutPanelAdvanced.RowStyles[i].SizeType = SizeType.Absolute;
					this.tableLayoutPanelAdvanced.RowStyles[i].Height = 0f;
				}
				else
				{
					// The items are rebuilt on each fill as the injector numbers "1" to
					// InjectorsCount, so they match the current count.
					this.comboBoxPetrolPumpValue.Items.Clear();
					for (j = 0; j < eeprom.InjectorsCount; j++)
					{
						this.comboBoxPetrolPumpValue.Items.Add((j + 1).ToString());
					}
					// The assignment sets Checked and the if tests the new value. PetrolPump 0
					// means off; otherwise it is a one-based injector number, so PetrolPump 3
					// selects item "3" at index 2.
					if (this.checkBoxPetrolPumpActive.Checked = Convert.ToBoolean(eeprom.PetrolPump))
					{
						this.checkBoxPetrolPumpActive.Text = resource.GetString("messageOn");
						this.comboBoxPetrolPumpValue.SelectedIndex = eeprom.PetrolPump - 1;
					}
					else
					{
						this.checkBoxPetrolPumpActive.Text = resource.GetString("messageOff");
					}
					FormsControlsMethods.EnableContainerControls(this.tableLayoutPanelPetrolPumpSettings, this.checkBoxPetrolPumpActive.Checked);
					this.checkBoxPetrolPumpActive.Enabled = true;
				}
				this.checkBoxInjectorsLubricationActive.Checked = eeprom.Lubrication;
				if (this.checkBoxInjectorsLubricationActive.Checked)
				{
					this.checkBoxInjectorsLubricationActive.Text = resource.GetString("messageOn");
				}
				else
				{
					this.checkBoxInjectorsLubricationActive.Text = resource.GetString("messageOff");
				}
				// The work-time upper limit is the repeating time's maximum times 1000, split
				// across injectors with integer division, less 1000, and capped at 65535. For
				// example, a maximum of 60 with 4 injectors gives 60000 / 4 - 1000 = 14000.
				k = (int)this.spinEditInjectorsLubricationRepeatingTime.Properties.MaxValue * 1000;
				this.spinEditInjectorsLubricationInjWorkTime.Properties.MaxValue = (decimal)(k / eeprom.InjectorsCount - 1000);
				if (this.spinEditInjectorsLubricationInjWorkTime.Properties.MaxValue > new decimal(65535))
				{
					this.spinEditInjectorsLubricationInjWorkTime.Properties.MaxValue = new decimal(65535);
				}
				// The repeating-time lower bound is the work-time minimum divided by 1000 per
				// injector, plus 1 per injector, rounded up. A minimum of 500 with 4 injectors
				// gives 0.5 * 4 + 4 = 6. Both limits are set, and the repeating time is moved to
				// its new minimum, before the stored work time and repeating time are written.
				this.spinEditInjectorsLubricationRepeatingTime.Properties.MinValue = Math.Ceiling(this.spinEditInjectorsLubricationInjWorkTime.Properties.MinValue / 1000 * eeprom.InjectorsCount + eeprom.InjectorsCount);
				this.spinEditInjectorsLubricationRepeatingTime.Value = this.spinEditInjectorsLubricationRepeatingTime.Properties.MinValue;
				this.spinEditInjectorsLubricationInjWorkTime.Value = eeprom.PetrolInjectorWorkTime;
				this.spinEditInjectorsLubricationRepeatingTime.Value = eeprom.LubricationRepeatingTime;
				FormsControlsMethods.EnableContainerControls(this.tableLayoutPanelInjectorsLubricationSettings, this.checkBoxInjectorsLubricationActive.Checked);
				this.checkBoxInjectorsLubricationActive.Enabled = true;
				this.checkBoxInjectorsErrorDetectionActive.Checked = eeprom.WylOdWtr;
				if (this.checkBoxInjectorsErrorDetectionActive.Checked)
				{
					this.checkBoxInjectorsErrorDetectionActive.Text = resource.GetString("messageOn");
				}
				else
				{
					this.checkBoxInjectorsErrorDetectionActive.Text = resource.GetString("messageOff");
				}
				this.FillInjectorsOscilloscopeSelectList();
				if (eeprom.RodzajWtryskiwaczy != eeprom.Injectors.CustomInjectorIndex)
				{
					GalviVia.Data.DataStructures.Injector injector = eeprom.Injectors[eeprom.RodzajWtryskiwaczy - 1];
					float num2 = (injector.NozzleMaximum - eeprom.Injectors[eeprom.RodzajWtryskiwaczy - 1].NozzleMinimum) / 2f;
				}
				// The petrol state picture shows only for IsSequel and IsSecEco;
				// FillVisualizationCotrols checks this visibility before changing its image.
				if (eeprom.IsSequel || eeprom.IsSecEco)
				{
					this.pictureBoxPetrolState.Visible = true;
				}
				else if (eeprom.IsMiniSec)
				{
					this.pictureBoxPetrolState.Visible = false;
				}
				this.checkBoxDriverCPUMappingEnabled.Checked = eeprom.VacuumMapping;
				this.checkBoxDriverCPUMappingCalculations.Checked = eeprom.MapSelfCtrl;
				this.checkBoxFlagsInstalSport.Checked = eeprom.SPORT;
				this.spinEditKorektaInjTime.Value = eeprom.KorektaInjTime;
				this.checkBoxJumpCorrect.Checked = eeprom.JumpKor;
				this.spinEditRPMSignal.Value = eeprom.RpmSignal;
				// BitConverter uses the machine's byte order, and on a little-endian machine
				// bytes[0] is the lowest byte. For example, OBDKOR 0x1234 sets the low limit to
				// 0x12 and the high limit to 0x34.
				bytes = BitConverter.GetBytes(eeprom.OBDKOR);
				if (bytes != null)
				{
					this.spinEditLimitLow.Value = bytes[1];
					this.spinEditLimitHigh.Value = bytes[0];
				}
			}
			catch (ArgumentOutOfRangeException)
			{
				// Any ArgumentOutOfRangeException leaves the controls filled only up to the
				// failing assignment; demonstration mode accepts that without a prompt.
				if (demonstrationFlag)
				{
					result = true;
					return result;
				}
				// Yes reloads parameters from Reset.lch in the application folder. It then resets
				// the driver, clears its errors, switches to petrol, reads all data back and
				// refills the controls recursively. The recursive result is ignored and true is
				// returned, and true is also returned when the file is missing and nothing is
				// reloaded.
				if (MessageBox.Show(resource.GetString("messageDriverSettingsError"), resource.GetString("messageError"), MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
				{
					path = Application.StartupPath + "\\Reset.lch";
					if (File.Exists(path))
					{
						LoadDriverParameters(path);
						eeprom.ResetWhoMount();
						errors.DeleteErrors();
						eeprom.TurnOnPetrol();
						eeprom.GetAllData();
						this.FillEepromControls();
					}
				}
				else
				{
					// No closes the form and reports false to the caller.
					this.Close();
					result = false;
					return result;
				}
			}
			result = true;
			return result;
		}
		/// <summary>
		/// Updates the live view from visualization for the current fuel mode.
		/// ArgumentOutOfRangeException is rethrown unchanged. A NullReferenceException is swallowed
		/// only when the injector times table is disposed or being disposed, so a call that arrives
		/// while the form tears down ends quietly; any other null reference is rethrown.
		/// </summary>
		private void FillVisualizationCotrols()
		{
			try
			{
				float num;
				int i;
				int j;
				Error error;
				// The nozzle indicator updates only at 1000 RPM or below, on LPG, with a catalogue
				// injector; otherwise the scale and label keep their last values. Injector types
				// are one-based, so type 1 reads Injectors[0].
				if (visualization.Rpm(eeprom.COIL) <= 1000 && visualization.LPG && eeprom.RodzajWtryskiwaczy != eeprom.Injectors.CustomInjectorIndex)
				{
					GalviVia.Data.DataStructures.Injector injector = eeprom.Injectors[eeprom.RodzajWtryskiwaczy - 1];
					// The scale range is the nozzle min-max span widened by half the span on each
					// side. For example, with min 2 and max 3, num is 0.5 and the range is 3.5 -
					// 1.5 = 2. So a NozzleValue of 2.5 shows 50%, while the 25-75% band corresponds
					// to the catalogue min and max. The nozzle value is offset by the lower bound
					// before it is divided by this width.
					num = (injector.NozzleMaximum - eeprom.Injectors[eeprom.RodzajWtryskiwaczy - 1].NozzleMinimum) / 2f;
					this.linearScaleComponent2.Value = (visualization.NozzleValue() - (injector.NozzleMinimum - num)) / (injector.NozzleMaximum + num - (injector.NozzleMinimum - num)) * 100;
					if (this.linearScaleComponent2.Value < 25)
					{
						this.labelNozzleStatus.ForeColor = Color.Red;
						this.labelNozzleStatus.Text = resource.GetString("messageNozzleSmall");
					}
					else if (this.linearScaleComponent2.Value > 75)
					{
						this.labelNozzleStatus.ForeColor = Color.Red;
						this.labelNozzleStatus.Text = resource.GetString("messageNozzleBig");
					}
					else
					{
						this.labelNozzleStatus.ForeColor = Color.Green;
						this.labelNozzleStatus.Text = resource.GetString("messageNozzleGood");
					}
				}
				// Modes are checked in the order PETROL, then AUTO, then LPG. The active button
				// turns red, yellow or green and the other two reset. If no mode flag is set, the
				// driver is switched to petrol instead.
				if (visualization.PETROL)
				{
					this.buttonSwitchToAuto.BackColor = SystemColors.Control;
					this.buttonSwitchToGas.BackColor = SystemColors.Control;
					this.buttonSwitchToPetrol.BackColor = Color.Red;
					if (this.pictureBoxPetrolState.Visible)
					{
						this.pictureBoxPetrolState.Image = this.imageListClips.Images[(int)GlobalConst.ImageList.IMAGE_BUTTON_RED_ON];
					}
				}
				else if (visualization.AUTO)
				{
					this.buttonSwitchToGas.BackColor = SystemColors.Control;
					this.buttonSwitchToPetrol.BackColor = SystemColors.Control;
					this.buttonSwitchToAuto.BackColor = Color.Yellow;
					if (this.pictureBoxPetrolState.Visible)
					{
						this.pictureBoxPetrolState.Image = this.imageListClips.Images[(int)GlobalConst.ImageList.IMAGE_BUTTON_YELLOW_ON];
					}
				}
				else if (visualization.LPG)
				{
					this.buttonSwitchToPetrol.BackColor = SystemColors.Control;
					this.buttonSwitchToAuto.BackColor = SystemColors.Control;
					this.buttonSwitchToGas.BackColor = Color.Green;
					if (this.pictureBoxPetrolState.Visible)
					{
						// GasFuelLevel rates the reserve reading against the four thresholds as 0
						// to 4, from the full image at 0 to the empty one at 4; any other value
						// keeps the previous image.
						i = visualization.GasFuelLevel(eeprom.RezLeft, eeprom.poziomZeroJeden, eeprom.poziomJedenDwa, eeprom.poziomDwaTrzy, eeprom.poziomTrzyCztery);
						switch (i)
						{
						case 0:
							this.pictureBoxPetrolState.Image = this.imageListClips.Images[(int)GlobalConst.ImageList.IMAGE_GAUGE_100];
							break;
						case 1:
							this.pictureBoxPetrolState.Image = this.imageListClips.Images[(int)GlobalConst.ImageList.IMAGE_GAUGE_75];
							break;
						case 2:
							this.pictureBoxPetrolState.Image = this.imageListClips.Images[(int)GlobalConst.ImageList.IMAGE_GAUGE_50];
							break;
						case 3:
							this.pictureBoxPetrolState.Image = this.imageListClips.Images[(int)GlobalConst.ImageList.IMAGE_GAUGE_25];
							break;
						case 4:
							this.pictureBoxPetrolState.Image = this.imageListClips.Images[(int)GlobalConst.ImageList.IMAGE_GAUGE_0];
							break;
						}
					}
				}
				else
				{
					eeprom.TurnOnPetrol();
				}
				// Controls are found by name plus injector index, so injector 0 uses
				// textBoxGasInjTime0, textBoxPetrolInjTime0 and buttonSwitchInjector0. A missing
				// name makes the lookup return null and throws NullReferenceException.
				for (j = 0; j < eeprom.InjectorsCount; j++)
				{
					this.tableLayoutPanelInjectorsTimes.Controls["textBoxGasInjTime" + j].Text = string.Format("{0:F2}", visualization.GetInjectorTimeValue(j, false));
					switch (visualization.CheckInjectorState(j))
					{
					// An injector that is off shows a petrol time of 0.00 instead of a reading.
					case TorriRia.State.Off:
						this.tableLayoutPanelInjectorsTimes.Controls["textBoxPetrolInjTime" + j].Text = "0.00";
						this.tableLayoutPanelInjectorsTimes.Controls["buttonSwitchInjector" + j].Text = "OFF";
						this.tableLayoutPanelInjectorsTimes.Controls["buttonSwitchInjector" + j].ForeColor = Color.Black;
						break;
					case TorriRia.State.Petrol:
						this.tableLayoutPanelInjectorsTimes.Controls["textBoxPetrolInjTime" + j].Text = string.Format("{0:F2}", visualization.GetInjectorTimeValue(j, true));
						this.tableLayoutPanelInjectorsTimes.Controls["buttonSwitchInjector" + j].Text = "PETROL";
						this.tableLayoutPanelInjectorsTimes.Controls["buttonSwitchInjector" + j].ForeColor = Color.Red;
						break;
					case TorriRia.State.Gas:
						this.tableLayoutPanelInjectorsTimes.Controls["textBoxPetrolInjTime" + j].Text = string.Format("{0:F2}", visualization.GetInjectorTimeValue(j, true));
						this.tableLayoutPanelInjectorsTimes.Controls["buttonSwitchInjector" + j].Text = "GAS";
						this.tableLayoutPanelInjectorsTimes.Controls["buttonSwitchInjector" + j].ForeColor = Color.Green;
						break;
					}
				}
				this.arcScaleComponentRPM2.Value = (float)visualization.Rpm(eeprom.COIL);
				this.arcScaleComponentRPM.Value = (float)visualization.Rpm(eeprom.COIL);
				this.digitalGaugeRPM.Text = visualization.Rpm(eeprom.COIL).ToString();
				this.arcScaleComponentPressure.Value = (float)visualization.PSYS_BIN;
				this.digitalGaugePressure.Text = string.Format("{0:F2}", visualization.PSYS_BIN);
				this.digitalGaugeReducerTemperature.Text = string.Format("{0:F0}", visualization.TEMP_R);
				this.digitalGaugeGasTemperature.Text = string.Format("{0:F0}", visualization.TEMP_G);
				// Lambda readouts update only for sensors whose type is nonzero; the second sensor
				// passes true to GetLambdaPercentValue.
				if (eeprom.Lambda1 != 0)
				{
					this.digitalGaugeLambda1.Text = string.Format("{0:F2}", visualization.Lambda1);
					this.linearScaleComponentLambda1.Value = visualization.GetLambdaPercentValue(eeprom.Lambda1, false);
				}
				if (eeprom.Lambda2 != 0)
				{
					this.linearScaleComponentLambda2.Value = visualization.GetLambdaPercentValue(eeprom.Lambda2, true);
					this.digitalGaugeLambda2.Text = string.Format("{0:F2}", visualization.Lambda2);
				}
				this.CheckEngineWorkPoint();
				if (eeprom.UzywajKorektCisnieniaRoznicowego)
				{
					this.textBoxPressureSensorEnrichmentDiffPressure.Text = string.Format("{0:F2}", visualization.DeltaSysDec);
				}
				// The error list is rebuilt only when GetError returns an error not equal to
				// ActualError, which is then replaced, so an unchanged error is not re-added on
				// each call.
				error = visualization.GetError();
				if (!error.Equals(visualization.ActualError))
				{
					visualization.ActualError = error;
					this.listViewActualError.Items.Clear();
					this.listViewActualError.Items.Add(new ListViewItem(new string[]
					{
						"",
						error.Message
					}));
				}
			}
			catch (ArgumentOutOfRangeException)
			{
				throw;
			}
			catch (NullReferenceException)
			{
				if (this.tableLayoutPanelInjectorsTimes.IsDisposed || this.tableLayoutPanelInjectorsTimes.Disposing)
				{
					return;
				}
				throw;
			}
		}
	}
}
