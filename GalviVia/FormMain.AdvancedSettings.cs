/*
 * Event handlers for the advanced settings page, each copying a control's value into the shared
 * eeprom settings object or into the map objects gasTempEnrValues, differentialPressureEnrMap and
 * mapCharacteristicPoints. Most section on/off checkboxes follow one pattern: write the flag,
 * relabel the box from the resource strings, enable or disable the section's table panel, then
 * re-enable the checkbox itself. Petrol pump and injector lubrication cannot both be on, and the
 * lubrication work time and repeating time each clamp the other. The standard map grid is
 * colour-shaded and editable, and the map type combo is held on its current map type while a
 * mapping worker runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGauges.Core.Model;
using GalviVia;
using GalviVia.Forms;
using GalviVia.Properties;
using System.Collections.Generic;

namespace GalviVia
{
    public partial class FormMain : Form
    {
        // Advanced settings »»» Max RPM settings
        private void comboBoxMaxGasRPM_SelectionChangeCommitted(object sender, EventArgs e)
        {
            //przerws on/off
            spinEditMaxRPMVal.Enabled = eeprom.MaxRpmON = Convert.ToBoolean(comboBoxMaxGasRPM.SelectedIndex);
        }
        /// <summary>
        /// Convert.ToUInt16 rounds a fractional value to the nearest whole number, with ties going
        /// to the even one, so 2500.5 is stored as 2500.
        /// </summary>
        private void spinEditMaxRPMVal_Validated(object sender, EventArgs e)
        {
            //przerws val
            eeprom.MaxRpm = Convert.ToUInt16(spinEditMaxRPMVal.Value);
        }

        // Advanced settings »»» Switch back to petrol settings
        private void spinEditSwitchBackToPetrolPress_Validated(object sender, EventArgs e)
        {
            //psys low off & PsysBeep
            eeprom.PSYS_LOW_OFF = (float)spinEditSwitchBackToPetrolPress.Value;
            // Both thresholds receive the same value, so this single spin edit drives the
            // switch-back-to-petrol pressure and the beep pressure together.
            eeprom.PsysBeep = (float)spinEditSwitchBackToPetrolPress.Value;
        }
        private void spinEditSwitchBackToPetrolDelay_Validated(object sender, EventArgs e)
        {
            //del psyslow
            eeprom.Del_PSYS_LOW = Convert.ToUInt16(spinEditSwitchBackToPetrolDelay.Value);
        }

        // Advanced settings »»» Switch to low gas temperature settings
        private void comboBoxSwitchToLowGasTemp_SelectionChangeCommitted(object sender, EventArgs e)
        {
             //mroz on/off
            eeprom.MrozLpg = Convert.ToBoolean(comboBoxSwitchToLowGasTemp.SelectedIndex);
            // The stored temperature is the inverse of the index: index 0 stores 1 and index 1
            // stores 0, while MrozLpg is true for any nonzero index.
            eeprom.TempMrozLpg = (Int16)(1 - comboBoxSwitchToLowGasTemp.SelectedIndex);
        }

        // Advanced settings »»» Corr on selected Inj settings
        private void buttonAdvCorrOnSelectedInjMinimize_Click(object sender, EventArgs e)
        {
            // Each minimize button passes its section's fixed number (0 to 7 in the order below)
            // and itself to the shared resize helper; keep these numbers in step with that helper
            // when adding or reordering sections.
            ChangeAdvancedSettingsTableSize(0, (Button)sender);
        }
        private void buttonAdvExtraInjFilteringMinimize_Click(object sender, EventArgs e)
        {
            ChangeAdvancedSettingsTableSize(1, (Button)sender);
        }
        private void buttonAdvMazdaFilterMinimize_Click(object sender, EventArgs e)
        {
            ChangeAdvancedSettingsTableSize(2, (Button)sender);
        }
        private void buttonAdvCorrToGasTemperatureMinimize_Click(object sender, EventArgs e)
        {
            ChangeAdvancedSettingsTableSize(3, (Button)sender);
        }
        private void buttonBoxAdvCorrToReducerTemperatureMinimize_Click(object sender, EventArgs e)
        {
            ChangeAdvancedSettingsTableSize(4, (Button)sender);
        }
        private void buttonPetrolPumpMinimize_Click(object sender, EventArgs e)
        {
            ChangeAdvancedSettingsTableSize(5, (Button)sender);
        }
        private void buttonInjectorsLubricationMinimize_Click(object sender, EventArgs e)
        {
            ChangeAdvancedSettingsTableSize(6, (Button)sender);
        }
        private void buttonPressureSensorEnrichmentMinimize_Click(object sender, EventArgs e)
        {
            ChangeAdvancedSettingsTableSize(7, (Button)sender);
        }

        /// <summary>
        /// Turning the correction off also zeroes the offset in eeprom and in the spin edit, so no
        /// old offset stays stored while the section is disabled.
        /// </summary>
        private void checkBoxAdvCorrOnSelectedInjActive_Click(object sender, EventArgs e)
        {
            eeprom.CorrOnSelectedInj = checkBoxAdvCorrOnSelectedInjActive.Checked;
            if (checkBoxAdvCorrOnSelectedInjActive.Checked)
            {
                checkBoxAdvCorrOnSelectedInjActive.Text = resource.GetString("messageOn");
            }
            else
            {
                checkBoxAdvCorrOnSelectedInjActive.Text = resource.GetString("messageOff");
                eeprom.przesuniecie_G2 = 0;
                // Setting Value in code does not go through the spin edit's Validated handler,
                // which is why the eeprom field is cleared directly on the line above.
                spinEditAdvCorrOnSelectedInj.Value = 0;
            }

            // Enables or disables every control in the section's panel to match the checkbox; the
            // next line re-enables the checkbox so it stays clickable even if this call disabled
            // it.
            FormsControlsMethods.EnableContainerControls(tableLayoutPanelAdvCorrOnSelectedInjSettings, checkBoxAdvCorrOnSelectedInjActive.Checked);
            checkBoxAdvCorrOnSelectedInjActive.Enabled = true;
        }

        private void checkBoxAdvCorrOnSelectedInj0_Click(object sender, EventArgs e)
        {
            // Each of the eight injector checkboxes passes its own injector index (0 to 7) and its
            // checked state to the eeprom object.
            eeprom.SetCorrOnSelectedInj(0, checkBoxAdvCorrOnSelectedInj0.Checked);
        }
        private void checkBoxAdvCorrOnSelectedInj1_Click(object sender, EventArgs e)
        {
            eeprom.SetCorrOnSelectedInj(1, checkBoxAdvCorrOnSelectedInj1.Checked);
        }
        private void checkBoxAdvCorrOnSelectedInj2_Click(object sender, EventArgs e)
        {
            eeprom.SetCorrOnSelectedInj(2, checkBoxAdvCorrOnSelectedInj2.Checked);
        }
        private void checkBoxAdvCorrOnSelectedInj3_Click(object sender, EventArgs e)
        {
            eeprom.SetCorrOnSelectedInj(3, checkBoxAdvCorrOnSelectedInj3.Checked);
        }
        private void checkBoxAdvCorrOnSelectedInj4_Click(object sender, EventArgs e)
        {
            eeprom.SetCorrOnSelectedInj(4, checkBoxAdvCorrOnSelectedInj4.Checked);
        }
        private void checkBoxAdvCorrOnSelectedInj5_Click(object sender, EventArgs e)
        {
            eeprom.SetCorrOnSelectedInj(5, checkBoxAdvCorrOnSelectedInj5.Checked);
        }
        private void checkBoxAdvCorrOnSelectedInj6_Click(object sender, EventArgs e)
        {
            eeprom.SetCorrOnSelectedInj(6, checkBoxAdvCorrOnSelectedInj6.Checked);
        }
        private void checkBoxAdvCorrOnSelectedInj7_Click(object sender, EventArgs e)
        {
            eeprom.SetCorrOnSelectedInj(7, checkBoxAdvCorrOnSelectedInj7.Checked);
        }

        private void spinEditAdvCorrOnSelectedInj_Validated(object sender, EventArgs e)
        {
            eeprom.przesuniecie_G2 = (float)spinEditAdvCorrOnSelectedInj.Value;
        }

        /// <summary>
        /// Same on/off pattern as the selected-injector correction: switching off resets the filter
        /// time to 0 in both eeprom and the spin edit.
        /// </summary>
        private void checkBoxAdvExtraInjFilteringActive_Click(object sender, EventArgs e)
        {
            eeprom.ExtraInjFiltering = checkBoxAdvExtraInjFilteringActive.Checked;
            if (checkBoxAdvExtraInjFilteringActive.Checked)
            {
                checkBoxAdvExtraInjFilteringActive.Text = resource.GetString("messageOn");
            }
            else
            {
                checkBoxAdvExtraInjFilteringActive.Text = resource.GetString("messageOff");
                eeprom.FiltrInj = 0;
                spinEditAdvExtraInjFilteringMaxInjTime.Value = 0;
            }

            FormsControlsMethods.EnableContainerControls(tableLayoutPanelAdvExtraInjFilteringSettings, checkBoxAdvExtraInjFilteringActive.Checked);
            checkBoxAdvExtraInjFilteringActive.Enabled = true;
        }

        private void spinEditAdvExtraInjFilteringMaxInjTime_Validated_1(object sender, EventArgs e)
        {
            eeprom.FiltrInj = (float)spinEditAdvExtraInjFilteringMaxInjTime.Value;
        }

        /// <summary>
        /// Unlike the two sections above, switching this filter off leaves its time, RPM and
        /// intensity values unchanged in eeprom.
        /// </summary>
        private void checkBoxAdvMazdaFilterActive_Click(object sender, EventArgs e)
        {
            eeprom.MAZDA = checkBoxAdvMazdaFilterActive.Checked;
            if (checkBoxAdvMazdaFilterActive.Checked)
            {
                checkBoxAdvMazdaFilterActive.Text = resource.GetString("messageOn");

            }
            else
            {
                checkBoxAdvMazdaFilterActive.Text = resource.GetString("messageOff");

            }

            FormsControlsMethods.EnableContainerControls(tableLayoutPanelAdvMazdaFilterSettings, checkBoxAdvMazdaFilterActive.Checked);
            checkBoxAdvMazdaFilterActive.Enabled = true;
        }

        private void spinEditAdvMazdaFilterMinInjTime_Validated(object sender, EventArgs e)
        {
            eeprom.FiLinTime = (float)spinEditAdvMazdaFilterMinInjTime.Value;
        }

        private void spinEditAdvMazdaFilterMinRpm_Validated(object sender, EventArgs e)
        {
            // This plain cast drops any fractional part (1500.9 becomes 1500), unlike the rounding
            // Convert.ToUInt16 used for the RPM limit.
            eeprom.FildTRpm = (ushort)spinEditAdvMazdaFilterMinRpm.Value;
        }

        private void spinEditAdvMazdaFilterIntensity_Validated(object sender, EventArgs e)
        {
            eeprom.FILdT = (float)spinEditAdvMazdaFilterIntensity.Value;
        }

        /// <summary>
        /// Switching this correction off only clears the flag; the temperature and correction
        /// points stay as they were.
        /// </summary>
        private void checkBoxAdvCorrToGasTepmperatureActive_Click(object sender, EventArgs e)
        {
            eeprom.KorektaTemp = checkBoxAdvCorrToGasTemperatureActive.Checked;

            if (checkBoxAdvCorrToGasTemperatureActive.Checked)
            {
                checkBoxAdvCorrToGasTemperatureActive.Text = resource.GetString("messageOn");
            }
            else
            {
                checkBoxAdvCorrToGasTemperatureActive.Text = resource.GetString("messageOff");
            }

            FormsControlsMethods.EnableContainerControls(tableLayoutPanelAdvCorrToGasTemperatureSettings, checkBoxAdvCorrToGasTemperatureActive.Checked);
            checkBoxAdvCorrToGasTemperatureActive.Enabled = true;
        }

        private void spinEditAdvCorrToGasTemperatureTemp0_Validated(object sender, EventArgs e)
        {
            // Temperature points go through the ordering helper with their index, while the six
            // correction values below are stored directly in gasTempEnrValues without reordering.
            OrderAndSaveGasTemperatureMapValues(0);
        }
        private void spinEditAdvCorrToGasTemperatureTemp1_Validated(object sender, EventArgs e)
        {
            OrderAndSaveGasTemperatureMapValues(1);
        }
        private void spinEditAdvCorrToGasTemperatureTemp2_Validated(object sender, EventArgs e)
        {
            OrderAndSaveGasTemperatureMapValues(2);
        }
        private void spinEditAdvCorrToGasTemperatureTemp3_Validated(object sender, EventArgs e)
        {
            OrderAndSaveGasTemperatureMapValues(3);
        }
        private void spinEditAdvCorrToGasTemperatureTemp4_Validated(object sender, EventArgs e)
        {
            OrderAndSaveGasTemperatureMapValues(4);
        }
        private void spinEditAdvCorrToGasTemperatureCorr0_Validated(object sender, EventArgs e)
        {
            gasTempEnrValues.SetValue(0, (int)spinEditAdvCorrToGasTemperatureCorr0.Value);
        }
        private void spinEditAdvCorrToGasTemperatureCorr1_Validated(object sender, EventArgs e)
        {
            gasTempEnrValues.SetValue(1, (int)spinEditAdvCorrToGasTemperatureCorr1.Value);
        }
        private void spinEditAdvCorrToGasTemperatureCorr2_Validated(object sender, EventArgs e)
        {
            gasTempEnrValues.SetValue(2, (int)spinEditAdvCorrToGasTemperatureCorr2.Value);
        }
        private void spinEditAdvCorrToGasTemperatureCorr3_Validated(object sender, EventArgs e)
        {
            gasTempEnrValues.SetValue(3, (int)spinEditAdvCorrToGasTemperatureCorr3.Value);
        }
        private void spinEditAdvCorrToGasTemperatureCorr4_Validated(object sender, EventArgs e)
        {
            gasTempEnrValues.SetValue(4, (int)spinEditAdvCorrToGasTemperatureCorr4.Value);
        }
        private void spinEditAdvCorrToGasTemperatureCorr5_Validated(object sender, EventArgs e)
        {
            gasTempEnrValues.SetValue(5, (int)spinEditAdvCorrToGasTemperatureCorr5.Value);
        }

        /// <summary>
        /// Same on/off pattern; the eight correction points are kept when the section is switched
        /// off.
        /// </summary>
        private void checkBoxAdvCorrToReducerTemperatureActive_Click(object sender, EventArgs e)
        {
            eeprom.RichReducer = checkBoxAdvCorrToReducerTemperatureActive.Checked;

            if (checkBoxAdvCorrToReducerTemperatureActive.Checked)
            {
                checkBoxAdvCorrToReducerTemperatureActive.Text = resource.GetString("messageOn");
            }
            else
            {
                checkBoxAdvCorrToReducerTemperatureActive.Text = resource.GetString("messageOff");
            }

            FormsControlsMethods.EnableContainerControls(tableLayoutPanelAdvCorrToReducerTemperatureSettings, checkBoxAdvCorrToReducerTemperatureActive.Checked);
            checkBoxAdvCorrToReducerTemperatureActive.Enabled = true;
        }

        private void spinEditAdvCorrToReducerTemperatureCorr0_Validated(object sender, EventArgs e)
        {
            // Each spin edit passes its slot index (0 to 7) and its value, truncated to Int16, to
            // the eeprom object.
            eeprom.RichRed(0, (Int16)spinEditAdvCorrToReducerTemperatureCorr0.Value);
        }

        private void spinEditAdvCorrToReducerTemperatureCorr1_Validated(object sender, EventArgs e)
        {
            eeprom.RichRed(1, (Int16)spinEditAdvCorrToReducerTemperatureCorr1.Value);
        }

        private void spinEditAdvCorrToReducerTemperatureCorr2_Validated(object sender, EventArgs e)
        {
            eeprom.RichRed(2, (Int16)spinEditAdvCorrToReducerTemperatureCorr2.Value);
        }

        private void spinEditAdvCorrToReducerTemperatureCorr3_Validated(object sender, EventArgs e)
        {
            eeprom.RichRed(3, (Int16)spinEditAdvCorrToReducerTemperatureCorr3.Value);
        }

        private void spinEditAdvCorrToReducerTemperatureCorr4_Validated(object sender, EventArgs e)
        {
            eeprom.RichRed(4, (Int16)spinEditAdvCorrToReducerTemperatureCorr4.Value);
        }

        private void spinEditAdvCorrToReducerTemperatureCorr5_Validated(object sender, EventArgs e)
        {
            eeprom.RichRed(5, (Int16)spinEditAdvCorrToReducerTemperatureCorr5.Value);
        }

        private void spinEditAdvCorrToReducerTemperatureCorr6_Validated(object sender, EventArgs e)
        {
            eeprom.RichRed(6, (Int16)spinEditAdvCorrToReducerTemperatureCorr6.Value);
        }

        private void spinEditAdvCorrToReducerTemperatureCorr7_Validated(object sender, EventArgs e)
        {
            eeprom.RichRed(7, (Int16)spinEditAdvCorrToReducerTemperatureCorr7.Value);
        }

        /// <summary>
        /// Petrol pump and injector lubrication are mutually exclusive: if lubrication is already
        /// on, the box is unchecked again, a warning is shown, and the handler returns before
        /// touching eeprom or the panel.
        /// </summary>
        private void checkBoxPetrolPumpActive_Click(object sender, EventArgs e)
        {
            if ((checkBoxPetrolPumpActive.Checked))
            {
                if (checkBoxInjectorsLubricationActive.Checked)
                {
                    checkBoxPetrolPumpActive.Checked = false;
                    MessageBox.Show(resource.GetString("messageRunningTogether"),
                        resource.GetString("messageAttention"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                checkBoxPetrolPumpActive.Text = resource.GetString("messageOn");
                // Switching on selects the first pump option and stores 1, matching the index + 1
                // encoding used by the combo handler below; switching off clears the selection and
                // stores 0.
                comboBoxPetrolPumpValue.SelectedIndex = 0;
                eeprom.PetrolPump = 1;
                
            }
            else
            {
                checkBoxPetrolPumpActive.Text = resource.GetString("messageOff");
                comboBoxPetrolPumpValue.SelectedIndex = -1;
                eeprom.PetrolPump = 0;
            }
            FormsControlsMethods.EnableContainerControls(tableLayoutPanelPetrolPumpSettings, checkBoxPetrolPumpActive.Checked);

            checkBoxPetrolPumpActive.Enabled = true;
        }

        private void comboBoxPetrolPumpValue_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The stored value is the selected index plus one, so 0 stays reserved for "off":
            // index 0 stores 1 and index 2 stores 3.
            eeprom.PetrolPump = (ushort)(comboBoxPetrolPumpValue.SelectedIndex + 1);
        }

        /// <summary>
        /// Mirror of the petrol pump check: lubrication is refused while the petrol pump is on,
        /// with the same warning and early return.
        /// </summary>
        private void checkBoxInjectorsLubricationActive_Click(object sender, EventArgs e)
        {
            if ((checkBoxInjectorsLubricationActive.Checked))
            {
                if (checkBoxPetrolPumpActive.Checked)
                {
                    checkBoxInjectorsLubricationActive.Checked = false;
                    MessageBox.Show(resource.GetString("messageRunningTogether"),
                        resource.GetString("messageAttention"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                eeprom.Lubrication = checkBoxInjectorsLubricationActive.Checked;
                checkBoxInjectorsLubricationActive.Text = resource.GetString("messageOn");
            }
            else
            {
                eeprom.Lubrication = checkBoxInjectorsLubricationActive.Checked;
                checkBoxInjectorsLubricationActive.Text = resource.GetString("messageOff");
                // Switching off resets both times to their spin edits' minimums and writes them to
                // eeprom here, because values set in code do not pass through the Validated
                // handlers.
                spinEditInjectorsLubricationInjWorkTime.Value = spinEditInjectorsLubricationInjWorkTime.Properties.MinValue;
                spinEditInjectorsLubricationRepeatingTime.Value = spinEditInjectorsLubricationRepeatingTime.Properties.MinValue;
                eeprom.PetrolInjectorWorkTime = (ushort)spinEditInjectorsLubricationInjWorkTime.Value;
                eeprom.LubricationRepeatingTime = (ushort)spinEditInjectorsLubricationRepeatingTime.Value;
            }
            FormsControlsMethods.EnableContainerControls(tableLayoutPanelInjectorsLubricationSettings, checkBoxInjectorsLubricationActive.Checked);

            checkBoxInjectorsLubricationActive.Enabled = true;
        }

        private void spinEditInjectorsLubricationInjWorkTime_Validated(object sender, EventArgs e)
        {
            // Rounds the work time to the nearest hundred: 1250 gives 12.5 + 0.5 = 13, so 1300,
            // while 1240 gives 12.9, floored to 12, so 1200.
            decimal val = Math.Floor(spinEditInjectorsLubricationInjWorkTime.Value / 100 + 0.5m) * 100;
            if (val > spinEditInjectorsLubricationInjWorkTime.Properties.MaxValue)
            {
                // If rounding up passed the spin edit's maximum, the maximum itself is rounded to
                // the nearest hundred and used instead.
                val = Math.Floor(spinEditInjectorsLubricationInjWorkTime.Properties.MaxValue
                    / 100 + 0.5m) * 100;
            }
            spinEditInjectorsLubricationInjWorkTime.Value = val;
            eeprom.PetrolInjectorWorkTime =
                (ushort)spinEditInjectorsLubricationInjWorkTime.Value;
            
            // Derives the shortest repeating time the new work time allows: work time plus 1000,
            // times the injector count, divided by 1000 and rounded up, so the result is on the
            // repeating-time scale.
            int minPauseTime = (int)spinEditInjectorsLubricationInjWorkTime.Value;
            // Odd injector counts are rounded up to the next even number first, so 3 and 4
            // injectors give the same result: with a work time of 300, (300 + 1000) × 4 / 1000 =
            // 5.2, rounded up to 6.
            if (eeprom.InjectorsCount % 2 == 0)
            {
                minPauseTime = (int)(Math.Ceiling((float)(minPauseTime + 1000) * eeprom.InjectorsCount / 1000));
            }
            else
            {
                minPauseTime = (int)(Math.Ceiling((float)(minPauseTime + 1000) * (eeprom.InjectorsCount + 1) / 1000));
            }
            // The repeating time is only raised, never lowered, and only when it is below the
            // derived minimum; the raised value is capped at the repeating spin edit's maximum and
            // written to eeprom as well.
            if (spinEditInjectorsLubricationRepeatingTime.Value < minPauseTime)
            {
                if ((decimal)(minPauseTime) > spinEditInjectorsLubricationRepeatingTime.Properties.MaxValue)
                {
                    minPauseTime = (int)(spinEditInjectorsLubricationRepeatingTime.Properties.MaxValue);
                }
                spinEditInjectorsLubricationRepeatingTime.Value = minPauseTime;
                eeprom.LubricationRepeatingTime =
                    (ushort)spinEditInjectorsLubricationRepeatingTime.Value;
            }
        }

        /// <summary>
        /// The reverse of the work-time rule: the repeating time is stored first, and then it
        /// limits the injector work time.
        /// </summary>
        private void spinEditInjectorsLubricationRepeatingTime_Validated(object sender, EventArgs e)
        {
            eeprom.LubricationRepeatingTime = (ushort)spinEditInjectorsLubricationRepeatingTime.Value;

            // Despite the name, this value is the largest work time the repeating time allows:
            // repeating time × 1000 divided by the (even-rounded) injector count, minus 1000,
            // rounded down.
            int minWorkTime = (int)(spinEditInjectorsLubricationRepeatingTime.Value * 1000);
            if (eeprom.InjectorsCount % 2 == 0)
            {
                // Example with 4 injectors and a repeating time of 6: 6000 / 4 − 1000 = 500, so a
                // work time of 700 would be cut to 500.
                minWorkTime = (int)Math.Floor(minWorkTime / (float)eeprom.InjectorsCount - 1000);
            }
            else
            {
                minWorkTime = (int)Math.Floor(minWorkTime / (float)(eeprom.InjectorsCount + 1) - 1000);
            }
            // The work time is only lowered, and never below the work-time spin edit's minimum;
            // the new value is written to eeprom directly because it was set in code.
            if (spinEditInjectorsLubricationInjWorkTime.Value > minWorkTime)
            {
                if ((decimal)minWorkTime < spinEditInjectorsLubricationInjWorkTime.Properties.MinValue)
                {
                    minWorkTime = (int)(spinEditInjectorsLubricationInjWorkTime.Properties.MinValue);
                }
                spinEditInjectorsLubricationInjWorkTime.Value = minWorkTime;
                eeprom.PetrolInjectorWorkTime =
                    (ushort)spinEditInjectorsLubricationInjWorkTime.Value;
            }
        }

        private void checkBoxPressureSensorEnrichmentActive_Click(object sender, EventArgs e)
        {
            // Both eeprom flags follow this one checkbox, so they are always switched on and off
            // together from here.
            eeprom.UzywajKorektCisnieniaRoznicowego = checkBoxPressureSensorEnrichmentActive.Checked;
            eeprom.POD = checkBoxPressureSensorEnrichmentActive.Checked;

            if (checkBoxPressureSensorEnrichmentActive.Checked)
            {
                checkBoxPressureSensorEnrichmentActive.Text = resource.GetString("messageOn");
            }
            else
            {
                checkBoxPressureSensorEnrichmentActive.Text = resource.GetString("messageOff");
            }

            FormsControlsMethods.EnableContainerControls(tableLayoutPanelPressureSensorEnrichmentSettings, checkBoxPressureSensorEnrichmentActive.Checked);
            checkBoxPressureSensorEnrichmentActive.Enabled = true;
        }

        private void spinEditPressureSensorEnrichmentEnrichment0_Validated(object sender, EventArgs e)
        {
            // Each enrichment point is passed with its index (0 to 7); the explicit
            // decimal-to-byte cast throws OverflowException outside 0..255, so the spin edit's
            // range must stay within a byte.
            differentialPressureEnrMap.SetEnrichmentValue(0, (Byte)spinEditPressureSensorEnrichmentEnrichment0.Value);
        }
        private void spinEditPressureSensorEnrichmentEnrichment1_Validated(object sender, EventArgs e)
        {
            differentialPressureEnrMap.SetEnrichmentValue(1, (Byte)spinEditPressureSensorEnrichmentEnrichment1.Value);
        }
        private void spinEditPressureSensorEnrichmentEnrichment2_Validated(object sender, EventArgs e)
        {
            differentialPressureEnrMap.SetEnrichmentValue(2, (Byte)spinEditPressureSensorEnrichmentEnrichment2.Value);
        }
        private void spinEditPressureSensorEnrichmentEnrichment3_Validated(object sender, EventArgs e)
        {
            differentialPressureEnrMap.SetEnrichmentValue(3, (Byte)spinEditPressureSensorEnrichmentEnrichment3.Value);
        }
        private void spinEditPressureSensorEnrichmentEnrichment4_Validated(object sender, EventArgs e)
        {
            differentialPressureEnrMap.SetEnrichmentValue(4, (Byte)spinEditPressureSensorEnrichmentEnrichment4.Value);
        }
        private void spinEditPressureSensorEnrichmentEnrichment5_Validated(object sender, EventArgs e)
        {
            differentialPressureEnrMap.SetEnrichmentValue(5, (Byte)spinEditPressureSensorEnrichmentEnrichment5.Value);
        }
        private void spinEditPressureSensorEnrichmentEnrichment6_Validated(object sender, EventArgs e)
        {
            differentialPressureEnrMap.SetEnrichmentValue(6, (Byte)spinEditPressureSensorEnrichmentEnrichment6.Value);
        }
        private void spinEditPressureSensorEnrichmentEnrichment7_Validated(object sender, EventArgs e)
        {
            differentialPressureEnrMap.SetEnrichmentValue(7, (Byte)spinEditPressureSensorEnrichmentEnrichment7.Value);
        }

        private void spinEditPressureSensorEnrichmentShift0_Validated(object sender, EventArgs e)
        {
            // Each shift point is passed with its index (0 to 7) as a float.
            differentialPressureEnrMap.SetShiftValue(0, (float)spinEditPressureSensorEnrichmentShift0.Value);
        }
        private void spinEditPressureSensorEnrichmentShift1_Validated(object sender, EventArgs e)
        {
            differentialPressureEnrMap.SetShiftValue(1, (float) spinEditPressureSensorEnrichmentShift1.Value);
        }
        private void spinEditPressureSensorEnrichmentShift2_Validated(object sender, EventArgs e)
        {
            differentialPressureEnrMap.SetShiftValue(2, (float) spinEditPressureSensorEnrichmentShift2.Value);
        }
        private void spinEditPressureSensorEnrichmentShift3_Validated(object sender, EventArgs e)
        {
            differentialPressureEnrMap.SetShiftValue(3, (float) spinEditPressureSensorEnrichmentShift3.Value);
        }
        private void spinEditPressureSensorEnrichmentShift4_Validated(object sender, EventArgs e)
        {
            differentialPressureEnrMap.SetShiftValue(4, (float) spinEditPressureSensorEnrichmentShift4.Value);
        }
        private void spinEditPressureSensorEnrichmentShift5_Validated(object sender, EventArgs e)
        {
            differentialPressureEnrMap.SetShiftValue(5, (float) spinEditPressureSensorEnrichmentShift5.Value);
        }
        private void spinEditPressureSensorEnrichmentShift6_Validated(object sender, EventArgs e)
        {
            differentialPressureEnrMap.SetShiftValue(6, (float) spinEditPressureSensorEnrichmentShift6.Value);
        }
        private void spinEditPressureSensorEnrichmentShift7_Validated(object sender, EventArgs e)
        {
            differentialPressureEnrMap.SetShiftValue(7, (float) spinEditPressureSensorEnrichmentShift7.Value);
        }

        /// <summary>
        /// While either mapping worker is busy, the map type is not changed: a warning is shown for
        /// most selections, and the combo is forced back to index 3 when OBD corrections are being
        /// read, or to index 4 otherwise.
        /// </summary>
        private void comboBoxMixtureEnrichmentType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (VacuumMappingBW.IsBusy || OBDMappingBW.IsBusy)
            {
                int newSelectedIndex = comboBoxMixtureEnrichmentType.SelectedIndex;
                // Indices below 3 always warn; index 4 warns only while corrections are read, and
                // index 3 only while they are not, which are the cases where the forced selection
                // below differs from the user's choice.
                if (newSelectedIndex < 3)
                {
                    MessageBox.Show(resource.GetString("messageStopMapping"),
                    resource.GetString("messageAttention"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (newSelectedIndex == 4 && interfaceOBD.IsReadingCorrections)
                {
                    MessageBox.Show(resource.GetString("messageStopMapping"),
                        resource.GetString("messageAttention"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (newSelectedIndex == 3 && !interfaceOBD.IsReadingCorrections)
                {
                    MessageBox.Show(resource.GetString("messageStopMapping"),
                        resource.GetString("messageAttention"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                if (interfaceOBD.IsReadingCorrections)
                {
                    comboBoxMixtureEnrichmentType.SelectedIndex = 3;
                }
                else
                {
                    comboBoxMixtureEnrichmentType.SelectedIndex = 4;
                }
                // The forced index is stored as the current map type and the handler returns
                // without calling ChangeMapType, so no map is rebuilt during mapping.
                additionalVariables.EnrichmentMapType = (MainAdditionalTypes.EnrichmentMapType)comboBoxMixtureEnrichmentType.SelectedIndex;
                return;
            }

            // With no mapping running, the selected index is cast straight to the enum, so the
            // combo items must stay in the enum's order.
            ChangeMapType((MainAdditionalTypes.EnrichmentMapType)comboBoxMixtureEnrichmentType.SelectedIndex, true, true, true);
        }

        private void spinEditMixtureEnrichmentIdleGearTimeCorr_Validated(object sender, EventArgs e)
        {
            eeprom.przesuniecie_G = (float)spinEditMixtureEnrichmentIdleGearTimeCorr.Value;
        }


        private void spinEditSimpleMapEnrichmentValue_Validated(object sender, EventArgs e)
        {
            eeprom.nachylenie_G = (Int16)spinEditSimpleMapEnrichmentValue.Value;
        }

        /// <summary>
        /// This only relabels the checkbox; the checked state itself is read by other code.
        /// </summary>
        private void checkBoxRewriteValues_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxRewriteValues.Checked)
            {
                checkBoxRewriteValues.Text = resource.GetString("messageOn");
                return;
            }
            checkBoxRewriteValues.Text = resource.GetString("messageOff");
        }

        private void buttonStandardMapMinus5_Click(object sender, EventArgs e)
        {
            // The four step buttons pass a signed step of −5, −1, +1 or +5 with the flags (true,
            // false); the Enter-key dialog below passes the entered value with the flags reversed.
            InsertStandardMapValue(-5, true, false);
        }

        private void buttonStandardMapMinus1_Click(object sender, EventArgs e)
        {
            InsertStandardMapValue(-1, true, false);
        }

        private void buttonStandardMapPlus1_Click(object sender, EventArgs e)
        {
            InsertStandardMapValue(1, true, false);
        }

        private void buttonStandardMapPlus5_Click(object sender, EventArgs e)
        {
            InsertStandardMapValue(5, true, false);
        }

        private void dataGridViewStandardMap_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells have negative indexes and keep the grid's default painting.
            if ((e.RowIndex < 0) || (e.ColumnIndex < 0))
            {
                return;
            }

            // Cell values are read as signed bytes; a null value converts to 0, which paints the
            // cell white.
            int value = Convert.ToSByte(e.Value);

            // Positive values shade from white toward red in proportion to the maximum: at the
            // maximum, value × 255 / maximum is 255, so g becomes 0 and the cell is pure red. The
            // division is integer, and g is clamped to 0..255.
            if (value > 0)
            {
                int g = 255 - (value * 255 / GlobalConst.GasEnrichmentMaximum());
                if (g < 0)
                {
                    g = 0;
                }
                if (g > 255)
                {
                    g = 255;
                }
                e.CellStyle.BackColor = Color.FromArgb(255, g, g);
            }
            else if (value < 0)
            {
                // Negative values shade toward blue in the same way: a value equal to the minimum
                // gives value × 255 / minimum = 255, so g is 0 and the cell is pure blue.
                int g = 255 - (value * 255 / GlobalConst.GasEnrichmentMinimum);
                if (g < 0)
                {
                    g = 0;
                }
                if (g > 255)
                {
                    g = 255;
                }
                e.CellStyle.BackColor = Color.FromArgb(g, g, 255);
            }
            else
            {
                e.CellStyle.BackColor = Color.White;
            }

            // The injector time position is recomputed for every painted cell from the current Y
            // values, so cells in that column get an extra outline.
            if (e.ColumnIndex == visualization.GetInjectorTimePosition(mapCharacteristicPoints.GetAllMapYValues()))
            {
                // The cell is painted with the normal parts first, because Handled = true below
                // stops the grid from painting it afterwards and would otherwise leave only the
                // outline.
                e.Paint(e.CellBounds, DataGridViewPaintParts.ContentForeground
                    | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.Background
                    | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.Focus
                    | DataGridViewPaintParts.SelectionBackground);
                Pen drawingPen = new Pen(Color.Green, 4);
                Rectangle drawingRectangle = e.CellBounds;
                // Shrinking by 4 and shifting by 2 keeps the 4-pixel pen, which is centred on the
                // rectangle's edges, fully inside the cell bounds.
                drawingRectangle.Width -= 4;
                drawingRectangle.Height -= 4;
                drawingRectangle.Y += 2;
                drawingRectangle.X += 2;
                e.Graphics.DrawRectangle(drawingPen, drawingRectangle);
                // The pen is disposed right away because this handler runs for every cell on each
                // repaint.
                drawingPen.Dispose();
                e.Handled = true;
            }
        }

        private void dataGridViewStandardMap_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens a value dialog limited to the enrichment minimum and maximum, preset
            // with the first selected cell's value.
            if (e.KeyCode == Keys.Return)
            {
                if (dataGridViewStandardMap.SelectedCells.Count > 0)
                {
                    FormEnterValue formEnterValue = new FormEnterValue(
                        GlobalConst.GasEnrichmentMinimum, GlobalConst.GasEnrichmentMaximum(),
                        Convert.ToInt32(dataGridViewStandardMap.SelectedCells[0].Value))
                    {
                        Owner = this
                    };
                    if (formEnterValue.ShowDialog() == DialogResult.OK)
                    {
                        int newValue = formEnterValue.Value;
                        // The dialog's int is cast to sbyte, so its limits must stay within
                        // −128..127 for the value to arrive unchanged.
                        InsertStandardMapValue((sbyte)newValue, false, true);
                    }
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here; Handled stops the grid from also handling the Enter key
                    // itself.
                    formEnterValue.Dispose();
                    e.Handled = true;
                }
            }
        }

        private void buttonEditSimpleMapCharacteristicPoints_Click(object sender, EventArgs e)
        {
            FormEditCharacteristicPoints edit_char_points = new FormEditCharacteristicPoints(false);
            edit_char_points.Owner = this;
            // The X points depend on eeprom.COIL, and the same flag is passed back when they are
            // stored, so both directions use the same conversion.
            edit_char_points.FillMapXControls(mapCharacteristicPoints.GetAllMapXValues(eeprom.COIL));
            edit_char_points.FillMapYControls(mapCharacteristicPoints.GetAllMapYValues());
            if (edit_char_points.ShowDialog() == DialogResult.OK)
            {
                List<float> ypoints = edit_char_points.Ypoints;
                List<ushort> xpoints = edit_char_points.Xpoints;
                // The dialog's lists must hold at least 11 Y points and 6 X points, or indexing
                // them throws; only these counts are copied back.
                for (int i = 0; i < 11; i++)
                {
                    mapCharacteristicPoints.SetMapYValue(i, ypoints[i]);
                }
                for (int i = 0; i < 6; i++)
                {
                    mapCharacteristicPoints.SetMapXValue(i, xpoints[i], eeprom.COIL);
                }
            }
            edit_char_points.Dispose();

            // All four map views and the chart are refreshed even when the dialog was cancelled,
            // so they always show the current characteristic points.
            FillAdvancedMapControls();
            FillStandardMapControls();
            FillVacuumMapControls();
            FillOBDcorrectionMapControls();

            panelStandardMapChart.Refresh();
        }
    }
}
