/*
 * Event handlers and helpers of the main window that turn menu clicks and parameter-control edits
 * into calls on the shared ECU data objects, chiefly `eeprom`, plus `mapCharacteristicPoints` and
 * the map grids. The parameter-file, reset and recording-player menu items act only while
 * `connectedECU` is set. The OBD part resets the readings panels and switches between the external
 * interface (`interfaceOBD`) and the controller's own OBD (`hardOBD`), cancelling their background
 * workers before a new autodetection starts. Most combo-box handlers store the selected index
 * directly, or as a flag that is false for index 0 and true otherwise. Several handlers also
 * change which gauges or custom-setting buttons are visible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using GalviVia.Forms;
using GalviVia.Data.DataStructures;
using GalviVia.Data.OBD;
using System.Resources;
using GalviVia.Data.OBD.Interface;
using GalviVia.Data.OBD.Hard;
using PIDCode = GalviVia.Data.OBD.Interface.PIDCode;

namespace GalviVia
{
    /// <summary>
    /// Klasa głównego okna programu
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// Returns the OBD area to its idle state. It switches a Vacuum or OBD enrichment map back
        /// to Simple, restores the diagnostics panel row sizes, re-enables the OBD buttons, hides
        /// the OBD group boxes, and unchecks, empties and re-enables every check box and text box
        /// in the three OBD tables.
        /// </summary>
        private void ClearOBDReadingsControls()
        {
            // The Vacuum and OBD map types both fall back to Simple; a map that is already Simple
            // is left untouched.
            if (additionalVariables.EnrichmentMapType == MainAdditionalTypes.EnrichmentMapType.Vacuum)
            {
                this.ChangeMapType(MainAdditionalTypes.EnrichmentMapType.Simple, true, true, false);
            }
            else if (additionalVariables.EnrichmentMapType == MainAdditionalTypes.EnrichmentMapType.OBD)
            {
                this.ChangeMapType(MainAdditionalTypes.EnrichmentMapType.Simple, true, true, false);
            }

            // Layout is suspended while the row and column styles change, so the panel is laid out
            // once, at ResumeLayout.
            this.tableLayoutPanelDiagnostics.SuspendLayout();
            if (tableLayoutPanelDiagnostics.RowStyles.Count > 1)
            {
                //Ustawienie wielkości wierszy
                this.tableLayoutPanelDiagnostics.RowStyles[0].SizeType = SizeType.Percent;
                this.tableLayoutPanelDiagnostics.RowStyles[1].SizeType = SizeType.Percent;
                // The first two rows split the height 70/30 by percent; the third row is given a
                // fixed 1-pixel height.
                this.tableLayoutPanelDiagnostics.RowStyles[0].Height = 70f;
                this.tableLayoutPanelDiagnostics.RowStyles[1].Height = 30f;
                this.tableLayoutPanelDiagnostics.RowStyles[2].SizeType = SizeType.Absolute;
                this.tableLayoutPanelDiagnostics.RowStyles[2].Height = 1f;
                // Column 9 is resized only when the visualization table has at least ten columns,
                // so a smaller table does not index past its end.
                if (this.tableLayoutOBDVisualization.ColumnStyles.Count >= 10)
                {
                    tableLayoutOBDVisualization.ColumnStyles[9].Width = 25f;
                }
            }
            this.tableLayoutPanelDiagnostics.ResumeLayout();

            this.toolStripMenuItemOBDCommunication.Visible = false;
            this.buttonOBDClearErrors.Enabled = true;
            this.buttonOBDReadErrors.Enabled = true;
            this.buttonOBDReadings.Enabled = true;

            this.groupBoxOBDDiagnostics.Visible = false;
            this.groupBoxOBDCorrection.Visible = false;
            // "--" is the placeholder shown in the fuel-trim boxes while no correction value is
            // present.
            this.textBoxOBDShortCorrection.Text = "--";
            this.textBoxOBDLongCorrection.Text = "--";
            this.listViewOBDErrors.Items.Clear();
            this.tableLayoutOBDVisualization.ChangeCheckBoxesState(false);
            this.tableLayoutOBDFuelCorrections.ChangeCheckBoxesState(false);
            this.tableLayoutPanelOBDOxygenSensor.ChangeCheckBoxesState(false);
            this.tableLayoutOBDVisualization.ClearTextBoxesText(string.Empty);
            this.tableLayoutOBDFuelCorrections.ClearTextBoxesText(string.Empty);
            this.tableLayoutPanelOBDOxygenSensor.ClearTextBoxesText(string.Empty);
            this.tableLayoutOBDVisualization.ChangeContainerControlsPropertyValues<CheckBox>("Enabled", true);
            this.tableLayoutOBDFuelCorrections.ChangeContainerControlsPropertyValues<CheckBox>("Enabled", true);
            this.tableLayoutPanelOBDOxygenSensor.ChangeContainerControlsPropertyValues<CheckBox>("Enabled", true);
            this.tableLayoutOBDVisualization.ChangeContainerControlsPropertyValues<TextBox>("Enabled", true);
            this.tableLayoutOBDFuelCorrections.ChangeContainerControlsPropertyValues<TextBox>("Enabled", true);
            this.tableLayoutPanelOBDOxygenSensor.ChangeContainerControlsPropertyValues<TextBox>("Enabled", true);


            this.toolStripMenuItemOBDCommunication.Visible = false;
            // The loop starts at index 1, so the first drop-down item is left as it is; every
            // later protocol item is unchecked and hidden.
            for (int c = 1; c < this.toolStripMenuItemOBDCommunication.DropDownItems.Count; c++)
            {
                (this.toolStripMenuItemOBDCommunication.DropDownItems[c] as ToolStripMenuItem).Checked = false;
                (this.toolStripMenuItemOBDCommunication.DropDownItems[c] as ToolStripMenuItem).Visible = false;
            }
        }

        /// <summary>
        /// Prepares the panels after an interface connection. It collects the check boxes and text
        /// boxes linked to each PID in `interfaceOBD.VisualizationMarkedPIDs`, plus the VIN box.
        /// Then it unchecks all check boxes, checks only the collected ones, and passes the
        /// collected text boxes to ClearTextBoxesText along with "NOT SUPPORTED".
        /// </summary>
        private void ClearInterfaceOBDReadingsControls()
        {
            List<CheckBox> checkBoxesControls = new List<CheckBox>();
            List<TextBox> textBoxControls = new List<TextBox>();
            List<PIDCode> pidList = this.interfaceOBD.VisualizationMarkedPIDs;

            for (int i = 0; i < pidList.Count; i++)
            {
                for (int k = 0; k < this.controlsAssociatedWithPIDs[pidList[i]].Count; k++)
                {
                    // A PID can own several controls; only CheckBox and TextBox entries are
                    // collected, and any other control type is skipped.
                    if (this.controlsAssociatedWithPIDs[pidList[i]][k] is CheckBox)
                    {
                        checkBoxesControls.Add(this.controlsAssociatedWithPIDs[pidList[i]][k] as CheckBox);
                    }
                    else if (this.controlsAssociatedWithPIDs[pidList[i]][k] is TextBox)
                    {
                        textBoxControls.Add(this.controlsAssociatedWithPIDs[pidList[i]][k] as TextBox);
                    }
                }
            }
            textBoxControls.Add(this.textBoxOBDVIN);

            // All boxes are unchecked first, so that after the loop below only boxes of marked
            // PIDs stay checked.
            this.tableLayoutOBDVisualization.ChangeCheckBoxesState(false);
            this.tableLayoutOBDFuelCorrections.ChangeCheckBoxesState(false);
            this.tableLayoutPanelOBDOxygenSensor.ChangeCheckBoxesState(false);

            foreach (CheckBox ch in checkBoxesControls)
            {
                ch.Checked = true;
            }

            this.tableLayoutOBDVisualization.ClearTextBoxesText("NOT SUPPORTED", textBoxControls);
            this.tableLayoutOBDFuelCorrections.ClearTextBoxesText("NOT SUPPORTED", textBoxControls);
            this.tableLayoutPanelOBDOxygenSensor.ClearTextBoxesText("NOT SUPPORTED", textBoxControls);
        }

        /// <summary>
        /// Used for the controller's own OBD: every check box is unchecked and every text box in
        /// the three tables shows "NOT SUPPORTED", and the fuel-trim boxes go back to "--".
        /// </summary>
        private void ClearHardOBDReadingsControls()
        {
            this.tableLayoutOBDVisualization.ChangeCheckBoxesState(false);
            this.tableLayoutOBDFuelCorrections.ChangeCheckBoxesState(false);
            this.tableLayoutPanelOBDOxygenSensor.ChangeCheckBoxesState(false);

            this.tableLayoutOBDVisualization.ClearTextBoxesText("NOT SUPPORTED");
            this.tableLayoutOBDFuelCorrections.ClearTextBoxesText("NOT SUPPORTED");
            this.tableLayoutPanelOBDOxygenSensor.ClearTextBoxesText("NOT SUPPORTED");
            this.textBoxOBDShortCorrection.Text = "--";
            this.textBoxOBDLongCorrection.Text = "--";
        }

        /// <summary>
        /// Zdarzenie odpowiedzialne za załadowanie parametrów ze sterownika
        /// </summary>
        private void toolStripMenuItemLoadParameters_Click(object sender, EventArgs e)
        {
            //Jeśli jest połączenie ze sterownikiem
            if (this.connectedECU == true)
            {
                // Loading happens only after the file dialog returns OK. The file is applied
                // through LoadDriverParameters, and then the driver is read again so the window
                // shows the loaded values.
                if (this.openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    this.LoadDriverParameters(openFileDialog.FileName);
                    this.StartReadingFromDriver(this.toolStripProgressBar);
                }
            }
        }

        /// <summary>
        /// Zdarzenie odpowiedzialne za zapis parametrów sterownika
        /// </summary>
        private void toolStripMenuItemSaveParameters_Click(object sender, EventArgs e)
        {
            //Jeśli jest połączenie ze sterownikiem
            if (this.connectedECU == true)
            {
                if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Serialises each of the eight parameter structures to bytes and stores it in
                    // DriverParameters under its own type, then writes everything to one file. The
                    // saved file uses the same format that LoadDriverParameters reads.
                    DriverParameters driverParams = new DriverParameters();
                    driverParams.SetByteData(this.eeprom.DataStructureToByteArray(), typeof(Eeprom));
                    driverParams.SetByteData(this.eeprom2.DataStructureToByteArray(), typeof(Eeprom2));
                    driverParams.SetByteData(this.mapCharacteristicPoints.DataStructureToByteArray(), typeof(MapsCharacteristicPoints));
                    driverParams.SetByteData(this.standardMap.DataStructureToByteArray(), typeof(StandardMap));
                    driverParams.SetByteData(this.advancedMap.DataStructureToByteArray(), typeof(AdvancedMap));
                    driverParams.SetByteData(this.gasTempEnrCharPoints.DataStructureToByteArray(), typeof(GasTemperatureEnrichmentCharacteristicPoints));
                    driverParams.SetByteData(this.gasTempEnrValues.DataStructureToByteArray(), typeof(GasTemperatureEnrichmentValues));
                    driverParams.SetByteData(this.differentialPressureEnrMap.DataStructureToByteArray(), typeof(DifferentialPressureEnrichmentMap));
                    driverParams.Save(saveFileDialog.FileName);
                }
            }
        }

        /// <summary>Zdarzenie odpowiedzialne za autodetekcje interfejsu dołączonego do macierzystego portu komunikacyjnego</summary>
        /// <param name="sender">Obiekt wywołujący metodę</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void autodetekcjaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reading from the driver is stopped before the ports are probed. It is restarted
            // after a port is found, or in demonstration mode when no port is found; otherwise it
            // stays stopped.
            this.StopReadingFromDriver();
            if (this.PortAutodetection() == true)
            {
                this.LoadMenuPort();
                this.StartReadingFromDriver(this.toolStripProgressBar);
            }
            else if (this.demonstrationFlag == true)
            {
                this.ShowDriverPLayer();
                // The flag is checked again after ShowDriverPLayer returns, so reading starts only
                // if demonstration mode is still on at that point.
                if (this.demonstrationFlag == true)
                {
                    this.StartReadingFromDriver(this.toolStripProgressBar);
                }
            }
        }

        /// <summary>
        /// Zdarzenie odpowiedzialne za odczyt z EEPROMu łącznego czasu pracy sterownika.
        /// Czas jest odczytany na sekundy procesora i przeliczony na dni, godziny, minuty i sekundy - potem wyświetlony w Message box'ie 
        /// </summary>
        private void toolStripMenuItemGetDriverWorkTime_Click(object sender, EventArgs e)
        {
            // Both out values are filled from the EEPROM image in memory; their sum gives the
            // total run time shown on the first line.
            TimeSpan petrolCycleTime, gasCycleTime;
            this.eeprom.GetDriverWorkTime(out petrolCycleTime, out gasCycleTime);
            TimeSpan overallcycleTime = TimeSpan.FromSeconds(petrolCycleTime.TotalSeconds + gasCycleTime.TotalSeconds);
            double gasToPetrolCycleTimeRatio;
            StringBuilder messageEcu = new StringBuilder();

            // Percentage of the first time within the total. For example, 3600 s and 1200 s give a
            // total of 4800 s and a value of 3600 / 4800 * 100 = 75.00 %. When both times are zero
            // the division is 0/0, which is NaN, so 0 is shown instead.
            if (Double.IsNaN((petrolCycleTime.TotalSeconds / overallcycleTime.TotalSeconds * 100)) == true)
            {
                gasToPetrolCycleTimeRatio = 0;
            }
            else
            {
                gasToPetrolCycleTimeRatio = (petrolCycleTime.TotalSeconds / overallcycleTime.TotalSeconds * 100);
            }
            messageEcu.Append(resource.GetString("messageOveralECUrunTime") + "\t");
            // Days, hours, minutes and seconds each print with at least two digits, followed by
            // their localised unit words. Days have no upper limit, so a large total prints more
            // than two digits.
            messageEcu.AppendFormat("{0:00} {4} {1:00} {5} {2:00} {6} {3:00} {7}", overallcycleTime.Days, overallcycleTime.Hours, overallcycleTime.Minutes, overallcycleTime.Seconds, resource.GetString("dni"), resource.GetString("godz"), resource.GetString("min"), resource.GetString("sek"));
            messageEcu.AppendLine(Environment.NewLine);
            messageEcu.Append(resource.GetString("messageGasRunTime") + "\t");
            messageEcu.AppendFormat("{0:00} {4} {1:00} {5} {2:00} {6} {3:00} {7}", petrolCycleTime.Days, petrolCycleTime.Hours, petrolCycleTime.Minutes, petrolCycleTime.Seconds, resource.GetString("dni"), resource.GetString("godz"), resource.GetString("min"), resource.GetString("sek"));
            messageEcu.Append(Environment.NewLine + "\t" + resource.GetString("messagePercent") + "\t\t");
            messageEcu.AppendFormat("{0:F2} %", gasToPetrolCycleTimeRatio);
            messageEcu.AppendLine(Environment.NewLine);

            // The second percentage uses the same NaN guard, this time on the other time; with
            // both times non-zero the two percentages add up to 100.
            if (Double.IsNaN((gasCycleTime.TotalSeconds / overallcycleTime.TotalSeconds * 100)) == true)
            {
                gasToPetrolCycleTimeRatio = 0;
            }
            else
            {
                gasToPetrolCycleTimeRatio = (gasCycleTime.TotalSeconds / overallcycleTime.TotalSeconds * 100);
            }
            messageEcu.Append(resource.GetString("messagePetrolRunTime") + "\t");
            messageEcu.AppendFormat("{0:00} {4} {1:00} {5} {2:00} {6} {3:00} {7}", gasCycleTime.Days, gasCycleTime.Hours, gasCycleTime.Minutes, gasCycleTime.Seconds, resource.GetString("dni"), resource.GetString("godz"), resource.GetString("min"), resource.GetString("sek"));
            messageEcu.Append(Environment.NewLine + "\t" + resource.GetString("messagePercent") + "\t\t");
            messageEcu.AppendFormat("{0:F2} %", gasToPetrolCycleTimeRatio);
            MessageBox.Show(messageEcu.ToString(), resource.GetString("messageECUrunTime"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void toolStripMenuItemOBDAutodetection_Click(object sender, EventArgs e)
        {
            // Combo index 2 selects the controller's own OBD, which is autodetected with no preset
            // protocol. Any other index uses the external interface, but only if the interface
            // answers CheckInterfaceConnection.
            if (this.comboBoxOBDConnection.SelectedIndex == 2)
            {
                this.HardOBDAutodetection(false, GalviVia.Data.OBD.Hard.Protocol.None);
            }
            else if (this.interfaceOBD.CheckInterfaceConnection() == true)
            {
                this.InterfaceOBDAutodetection(GalviVia.Data.OBD.Interface.Protocol.None);
            }
        }

        /// <summary>
        /// Each protocol menu item below runs interface autodetection with one fixed protocol
        /// instead of Protocol.None. Nothing happens when the interface does not answer
        /// CheckInterfaceConnection.
        /// </summary>
        private void toolStripMenuItemOBDCommunicationCAN_500_11_Click(object sender, EventArgs e)
        {
            if (this.interfaceOBD.CheckInterfaceConnection() == true)
            {
                this.InterfaceOBDAutodetection(GalviVia.Data.OBD.Interface.Protocol.CAN_500_11);
            }
        }

        private void toolStripMenuItemOBDCommunicationCAN_500_29_Click(object sender, EventArgs e)
        {
            if (this.interfaceOBD.CheckInterfaceConnection() == true)
            {
                this.InterfaceOBDAutodetection(GalviVia.Data.OBD.Interface.Protocol.CAN_500_29);
            }

        }

        private void toolStripMenuItemOBDCommunicationCAN_250_11_Click(object sender, EventArgs e)
        {
            if (this.interfaceOBD.CheckInterfaceConnection() == true)
            {
                this.InterfaceOBDAutodetection(GalviVia.Data.OBD.Interface.Protocol.CAN_250_11);
            }
        }

        private void toolStripMenuItemOBDCommunicationCAN_250_29_Click(object sender, EventArgs e)
        {
            if (this.interfaceOBD.CheckInterfaceConnection() == true)
            {
                this.InterfaceOBDAutodetection(GalviVia.Data.OBD.Interface.Protocol.CAN_250_29);
            }
        }

        private void toolStripMenuItemOBDCommunicationJ1850_VPW_Click(object sender, EventArgs e)
        {
            if (this.interfaceOBD.CheckInterfaceConnection() == true)
            {
                this.InterfaceOBDAutodetection(GalviVia.Data.OBD.Interface.Protocol.J1850_VPW);
            }
        }

        private void toolStripMenuItemOBDCommunicationJ1850_PWM_Click(object sender, EventArgs e)
        {
            if (this.interfaceOBD.CheckInterfaceConnection() == true)
            {
                this.InterfaceOBDAutodetection(GalviVia.Data.OBD.Interface.Protocol.J1850_PWM);
            }
        }

        private void toolStripMenuItemOBDCommunicationKWP_2000_FAST_Click(object sender, EventArgs e)
        {
            if (this.interfaceOBD.CheckInterfaceConnection() == true)
            {
                this.InterfaceOBDAutodetection(GalviVia.Data.OBD.Interface.Protocol.KWP_2000_FAST);
            }
        }

        private void toolStripMenuItemOBDCommunicationKWP_2000_SLOW_Click(object sender, EventArgs e)
        {
            if (this.interfaceOBD.CheckInterfaceConnection() == true)
            {
                this.InterfaceOBDAutodetection(GalviVia.Data.OBD.Interface.Protocol.KWP_2000_SLOW);
            }
        }

        private void toolStripMenuItemOBDCommunicationISO_9141_2_Click(object sender, EventArgs e)
        {
            if (this.interfaceOBD.CheckInterfaceConnection() == true)
            {
                this.InterfaceOBDAutodetection(GalviVia.Data.OBD.Interface.Protocol.ISO_9141_2);
            }
        }

        /// <summary>
        /// Zdarzenia odpowiedzialne za wywowałanie okna odpowiedzialnego za zarządzanie odczytem wszystkich parametrów sterownika, np. tabel map
        /// </summary>
        private void toolStripMenuItemRecordingParameters_Click(object sender, EventArgs e)
        {
            if (this.connectedECU == true)
            {
                // The recording player opens only while a controller is connected; otherwise the
                // click is ignored.
                this.ShowDriverPLayer();
            }
        }

        /// <summary>
        /// Zdarzenia odpowiedzialne za zresetowanie parametrów sterownika do wartości domyślnych
        /// </summary>
        private void toolStripMenuItemDriverReset_Click(object sender, EventArgs e)
        {
            if (this.connectedECU == true)
            {
                // The default parameter set is the file Reset.lch in the application's startup
                // folder. When that file is absent, the click does nothing and shows no message.
                string resetULP = System.Windows.Forms.Application.StartupPath + "\\Reset.lch";
                if (File.Exists(resetULP) == true)
                {
                    // Order of the reset: load the defaults, clear the installer data, delete the
                    // stored errors and read the error history again, force petrol mode, then
                    // restart reading so the window reflects the reset controller.
                    this.LoadDriverParameters(resetULP);
                    this.eeprom.ResetWhoMount();
                    this.errors.DeleteErrors();
                    this.ReadErrorsHistory();
                    this.eeprom.TurnOnPetrol();
                    this.StartReadingFromDriver(this.toolStripProgressBar);
                }
            }
        }

        private void ToolStripMenuItemAbout_Click(object sender, EventArgs e)
        {
            Form FormAbout = new FormAboutBox();
            FormAbout.ShowDialog();
        }


        private void toolStripMenuItemServiceOptions_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current service flag, interval and counter.
            FormServiceOptions formServiceOptions = new FormServiceOptions(this.eeprom.Service, this.eeprom.ServiceTime, this.eeprom.ServiceCounter);
            formServiceOptions.Owner = this;
            // The reset callback clears the counter as soon as the dialog calls it, even if the
            // dialog is later closed with a result other than OK.
            formServiceOptions.ResetServiceCounter = () =>
            {
                this.eeprom.ServiceCounter = 0;
            };
            // Only the enable flag and the service interval are written back, and only when the
            // dialog returns OK.
            if (formServiceOptions.ShowDialog() == DialogResult.OK)
            {
                this.eeprom.Service = formServiceOptions.ServiceEnabled;
                this.eeprom.ServiceTime = formServiceOptions.ServiceTime;
            }
            formServiceOptions.Dispose();
        }

        private void buttonWriteToEepromCell_Click(object sender, EventArgs e)
        {
            // The numeric controls are cast straight to the EEPROM types: the value to ushort and
            // the cell number to byte. The controls' own limits are what keep the numbers within
            // those ranges.
            this.eeprom.SaveEepromData(string.Empty, (ushort)this.numericUpDownEepromValue.Value, (byte)this.numericUpDownEepromCellNo.Value);
        }

        private void buttonReadFromEepromCell_Click(object sender, EventArgs e)
        {
            // SingleData is read right after the request, so GetSingleEepromData must run first
            // for the box to show the chosen cell.
            this.eeprom.GetSingleEepromData((byte)this.numericUpDownEepromCellNo.Value);
            this.numericUpDownEepromValue.Value = this.eeprom.SingleData;
        }

        private void buttonSwitchToPetrol_Click(object sender, EventArgs e)
        {
            // The switch command is sent only when the live status does not already report petrol
            // mode; the Auto and Gas buttons below follow the same rule with their own flags.
            if (this.visualization.PETROL == false)
            {
                this.eeprom.TurnOnPetrol();
            }
        }

        private void buttonSwitchToAuto_Click(object sender, EventArgs e)
        {
            if (this.visualization.AUTO == false)
            {
                this.eeprom.TurnOnAuto();
            }
        }

        private void buttonSwitchToGas_Click(object sender, EventArgs e)
        {
            if (this.visualization.LPG == false)
            {
                this.eeprom.TurnOnGas();
            }
        }

        private void buttonSwitchInjector0_Click(object sender, EventArgs e)
        {
            // The eight injector buttons map to injector indexes 0 to 7 and pass them to
            // ChangeInjectorState.
            this.ChangeInjectorState(0);
        }

        private void buttonSwitchInjector1_Click(object sender, EventArgs e)
        {
            this.ChangeInjectorState(1);
        }

        private void buttonSwitchInjector2_Click(object sender, EventArgs e)
        {
            this.ChangeInjectorState(2);
        }

        private void buttonSwitchInjector3_Click(object sender, EventArgs e)
        {
            this.ChangeInjectorState(3);
        }

        private void buttonSwitchInjector4_Click(object sender, EventArgs e)
        {
            this.ChangeInjectorState(4);
        }

        private void buttonSwitchInjector5_Click(object sender, EventArgs e)
        {
            this.ChangeInjectorState(5);
        }

        private void buttonSwitchInjector6_Click(object sender, EventArgs e)
        {
            this.ChangeInjectorState(6);
        }

        private void buttonSwitchInjector7_Click(object sender, EventArgs e)
        {
            this.ChangeInjectorState(7);
        }

        private void comboBoxTurnSignal_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // When IsMiniSec is set, RPM_POWER is always written as 1 and the combo selection is
            // ignored.
            if (this.eeprom.IsMiniSec)
            {
                this.eeprom.RPM_POWER = 1;
                return;
            }

            this.eeprom.RPM_POWER = (ushort)this.comboBoxTurnSignal.SelectedIndex;
        }

        private void comboBoxIgnitionSystemKind_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The six X points are read under the old ignition kind before COIL changes, then
            // written back under the new kind, so the map keeps the same values. Reading them
            // after the assignment would fetch the points for the new kind instead.
            List<UInt16> mapXvalues = this.mapCharacteristicPoints.GetAllMapXValues(this.eeprom.COIL);
            
            this.eeprom.COIL = (ushort)this.comboBoxIgnitionSystemKind.SelectedIndex;
            
            for (int i = 0; i < 6; i++)
            {
                this.mapCharacteristicPoints.SetMapXValue(i, mapXvalues[i], this.eeprom.COIL);
            }
        }

        private void comboBoxTurbo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Index 0 clears TURBO and any other index sets it. LPG_COR is the index times 50, so
            // index 1 gives 50.
            this.eeprom.TURBO = Convert.ToBoolean(this.comboBoxTurbo.SelectedIndex);
            this.eeprom.LPG_COR = (ushort)(this.comboBoxTurbo.SelectedIndex * 50);
            // SelectAll selects every grid cell, so the insert call that follows covers the whole
            // map. The standard map is updated this way only while a controller is connected.
            this.dataGridViewAdvancedMap.SelectAll();
            this.InsertAdvancedMapValue(0, true, true);
            this.dataGridViewStandardMap.SelectAll();
            if (this.connectedECU == true)
            {
                this.InsertStandardMapValue(0, true, true);
            }

            // The current enrichment value is first lowered to the maximum for the new setting,
            // and then that maximum becomes the spin editor's limit, so the value never sits above
            // the limit.
            if (this.spinEditSimpleMapEnrichmentValue.Value > (decimal)GlobalConst.GasEnrichmentMaximum())
            {
                this.spinEditSimpleMapEnrichmentValue.Value = (decimal)GlobalConst.GasEnrichmentMaximum();
            }
            this.spinEditSimpleMapEnrichmentValue.Properties.MaxValue = (decimal)GlobalConst.GasEnrichmentMaximum();
        }

        private void textBoxNewFunction_Leave(object sender, EventArgs e)
        {
            // Text that is not a number in 0–65535 is not written; the box shows the value kept.
            ushort value;
            if (ushort.TryParse(this.textBoxNewFunction.Text, out value))
            {
                this.eeprom.UstawieniaZaawMocno = value;
            }
            else
            {
                this.textBoxNewFunction.Text = this.eeprom.UstawieniaZaawMocno.ToString();
            }
        }

        private void comboBoxFuelKind_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.eeprom.CNG = Convert.ToBoolean(this.comboBoxFuelKind.SelectedIndex);
        }

        private void comboBoxInjectorType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Every selection is stored. When the choice is not the custom injector, the
            // custom-settings button is hidden and the preset is looked up at index
            // RodzajWtryskiwaczy - 1, so combo index n maps to list entry n - 1.
            this.eeprom.RodzajWtryskiwaczy = (ushort)this.comboBoxInjectorType.SelectedIndex;
            if (this.comboBoxInjectorType.SelectedIndex != this.eeprom.Injectors.CustomInjectorIndex)
            {
                this.buttonInjectorType.Visible = false;
                Injector injectorType = this.eeprom.Injectors[this.eeprom.RodzajWtryskiwaczy - 1];
                float value = (injectorType.NozzleMaximum - this.eeprom.Injectors[this.eeprom.RodzajWtryskiwaczy - 1].NozzleMinimum) / 2f;
            }
            else
            {
                // Only the custom injector entry shows the button that opens the custom injector
                // dialog.
                this.buttonInjectorType.Visible = true;
            }
        }

        private void buttonInjectorType_Click(object sender, EventArgs e)
        {
            // With no controller connected, the dialog opens with its default settings; otherwise
            // it starts from the injector settings held in the EEPROM image.
            FormCustomInjector formCustomInjector = new FormCustomInjector();
            if (this.connectedECU == true)
            {
                formCustomInjector = new FormCustomInjector(this.eeprom.GetInjectorSettings());
            }
            formCustomInjector.Owner = this;
            if (formCustomInjector.ShowDialog() == DialogResult.OK)
            {
                this.eeprom.SetInjectorSetings(formCustomInjector.CustomInjector);
            }
            formCustomInjector.Dispose();
        }

        private void comboBoxLevelSensorType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The custom-settings button is visible only for the custom level-sensor entry. The
            // selected index is stored in both cases.
            if (this.comboBoxLevelSensorType.SelectedIndex != this.eeprom.LevelSensors.CustomLevelSensorIndex)
            {
                this.buttonLevelSensorType.Visible = false;
            }
            else
            {
                this.buttonLevelSensorType.Visible = true;
            }
            this.eeprom.RodzajSzkielkaRezerwy = (ushort)this.comboBoxLevelSensorType.SelectedIndex;
        }

        private void comboBoxMiniSecLevelSensorType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.eeprom.RodzajSzkielkaRezerwy = (ushort)this.comboBoxMiniSecLevelSensorType.SelectedIndex;
        }

        private void buttonLevelSensorType_Click(object sender, EventArgs e)
        {
            FormCustomLevelSensor formCustomLevelSensor = new FormCustomLevelSensor();
            if (this.connectedECU == true)
            {
                // With a controller connected, the dialog starts from the stored sensor settings
                // and refresh time; otherwise it opens with its defaults.
                formCustomLevelSensor = new FormCustomLevelSensor(this.eeprom.GetLevelSensorSettings(), this.eeprom.RezRefTime);
            }
            formCustomLevelSensor.Owner = this;
            // A new refresh rate is written to the EEPROM as soon as the dialog reports it,
            // independent of the dialog result. The live filtered level is supplied on request, so
            // the dialog can show the current reading.
            formCustomLevelSensor.SetLevelSensorRefreshRateValue += (value) =>
            {
                this.eeprom.RezRefTime = value;
            };
            formCustomLevelSensor.ReadSensorLevelActualValue += () =>
            {
                return this.visualization.poziomFiltrowany;
            };
            if (formCustomLevelSensor.ShowDialog() == DialogResult.OK)
            {
                this.eeprom.SetLevelSensorSetings(formCustomLevelSensor.CustomLevelSensor);
            }
            formCustomLevelSensor.Dispose();
        }

        private void comboBoxBuzzerSignal_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Index 0 becomes false and any other index becomes true; the sensor and fuel handlers
            // around this one convert their selections the same way.
            this.eeprom.BUZZ_OFF = Convert.ToBoolean(this.comboBoxBuzzerSignal.SelectedIndex);
        }

        private void comboBoxRegTempSensor_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.eeprom.CzTr = Convert.ToBoolean(this.comboBoxRegTempSensor.SelectedIndex);
        }

        private void comboBoxRegUnderpressure_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.eeprom.PsysRedPresent = Convert.ToBoolean(this.comboBoxRegUnderpressure.SelectedIndex);
        }

        private void comboBoxLambdaPr1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.eeprom.Lambda1 = (ushort)this.comboBoxLambdaPr1.SelectedIndex;
            // Index 0 hides the label, the needle gauge and the digital gauge for this lambda
            // probe; any other index shows them. The second probe below works the same way.
            if (this.comboBoxLambdaPr1.SelectedIndex == 0)
            {
                this.labelLambda1.Visible = false;
                this.gaugeControlLambda1.Visible = false;
                this.gaugeControlLambda1Digital.Visible = false;
            }
            else
            {
                this.labelLambda1.Visible = true;
                this.gaugeControlLambda1.Visible = true;
                this.gaugeControlLambda1Digital.Visible = true;
            }
        }

        private void comboBoxLambdaPr2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.eeprom.Lambda2 = (ushort)this.comboBoxLambdaPr2.SelectedIndex;
            if (this.comboBoxLambdaPr2.SelectedIndex == 0)
            {
                this.labelLambda2.Visible = false;
                this.gaugeControlLambda2.Visible = false;
                this.gaugeControlLambda2Digital.Visible = false;
            }
            else
            {
                this.labelLambda2.Visible = true;
                this.gaugeControlLambda2.Visible = true;
                this.gaugeControlLambda2Digital.Visible = true;
            }
        }

        private void comboBoxOBDConnection_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // While OBD mapping runs, the user is asked whether to stop it. Yes sends a cancel
            // request to the worker. No sets the combo back to index 1 and leaves the handler
            // before any connection changes.
            if (this.OBDMappingBW.IsBusy == true)
            {
                if (System.Windows.Forms.MessageBox.Show(resource.GetString("messageStopOBDMapping"), resource.GetString("messageAttention"), System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.OBDMappingBW.CancelAsync();
                }
                else
                {
                    this.comboBoxOBDConnection.SelectedIndex = 1;
                    return;
                }
            }

            // Whichever OBD source is active is closed first. The interface is closed when its
            // protocol connection is OK. Otherwise the controller's own OBD is disabled when the
            // live status or the EEPROM flag shows it in use, with ObdTyp reset to 0.
            if (this.interfaceOBD.ProtocolConnectionState == ProtocolConnectionState.ConnectionOk)
            {
                if (this.InterfaceOBDVisualizationBW.IsBusy == true)
                {
                    // CancelAsync only asks the worker to stop, so the worker may still be running
                    // when communication is closed on the next line.
                    this.InterfaceOBDVisualizationBW.CancelAsync();
                }
                this.interfaceOBD.CloseCommunication();
                this.interfaceOBD.CleanData();
                this.ClearOBDReadingsControls();
            }
            else if (this.visualization.OBDCONNECT == true || this.eeprom.ObdEn == true)
            {
                if (this.HardOBDVisualizationBW.IsBusy == true)
                {
                    this.HardOBDVisualizationBW.CancelAsync();
                }
                this.eeprom.ObdEn = false;
                this.eeprom.ObdTyp = 0;
                this.hardOBD.CleanData();
                this.hardOBD.ReadOBDCorrections();
                this.ClearOBDReadingsControls();
            }

            // The new source starts according to the selection: index 1 autodetects the interface
            // and shows an error when that fails, and index 2 autodetects the controller's own
            // OBD. Index 0 leaves both sources off.
            if (this.comboBoxOBDConnection.SelectedIndex == 1)
            {
                if (this.InterfaceOBDAutodetection(GalviVia.Data.OBD.Interface.Protocol.None) == false)
                {
                    System.Windows.Forms.MessageBox.Show(resource.GetString("messageNoInterface"), resource.GetString("messageAttention"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            if (this.comboBoxOBDConnection.SelectedIndex == 2)
            {
                this.HardOBDAutodetection(false, GalviVia.Data.OBD.Hard.Protocol.None);
            }
        }

        private void spinEditSwitchToGasTemp_Validated(object sender, EventArgs e)
        {
            // The switch-over temperature is stored in MIN_TR, and the cold-injector temperature
            // is set one degree below it, but not below zero. For example, 35 gives TempColdInj
            // 34, while 0 or any negative value gives 0.
            short value = Convert.ToInt16(this.spinEditSwitchToGasTemp.Value);
            this.eeprom.MIN_TR = value;
            if (value <= 0)
            {
                this.eeprom.TempColdInj = 0; 
            }
            else
            {
                this.eeprom.TempColdInj = (ushort)(value - 1);
            }
        }

        private void spinEditSwitchToGasRPM_Validated(object sender, EventArgs e)
        {
            this.eeprom.rpm_switch = Convert.ToUInt16(this.spinEditSwitchToGasRPM.Value);
        }

        private void spinEditSwitchToGasDelay_Validated(object sender, EventArgs e)
        {
            // The spin editor's decimal value is stored as a float, so any digits beyond float
            // precision are lost.
            this.eeprom.Delay_PSYS_LPG = (float)Convert.ToDouble(this.spinEditSwitchToGasDelay.Value);
        }

        private void comboBoxInjPreHeating_SelectionChangeCommitted(object sender, EventArgs e)
        {

            // Index 0 turns pre-heating off and any other index turns it on. The index is also
            // stored as the heating power. Only the last entry shows the custom button; with four
            // entries, that is index 3.
            this.eeprom.ColdInjectorEn = Convert.ToBoolean(this.comboBoxInjPreHeating.SelectedIndex);
            this.eeprom.RozgrzewaniePower = (ushort)this.comboBoxInjPreHeating.SelectedIndex;
            if (this.comboBoxInjPreHeating.SelectedIndex == this.comboBoxInjPreHeating.Items.Count - 1)
            {
                this.buttonInjPreHeating.Visible = true;
            }
            else
            {
                this.buttonInjPreHeating.Visible = false;
            }

        }

        private void buttonInjPreHeating_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current pulse, time and temperature. All three are
            // written back only when the dialog returns OK.
            FormCustomInjectorPreHeating formCustomInjectorPreHeating = new FormCustomInjectorPreHeating(this.eeprom.ColdInjms, this.eeprom.TimeColdInj,this.eeprom.TempColdInj);
            formCustomInjectorPreHeating.Owner = this;
            if (formCustomInjectorPreHeating.ShowDialog() == DialogResult.OK)
            {
                this.eeprom.ColdInjms = formCustomInjectorPreHeating.Impulse;
                this.eeprom.TimeColdInj = formCustomInjectorPreHeating.Time;
                this.eeprom.TempColdInj = formCustomInjectorPreHeating.Temperature;
            }
            formCustomInjectorPreHeating.Dispose();
        }

        private void comboBoxCylinderSwitchover_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The value is parsed from the combo's text with the current culture, so the text must
            // be a number in that culture's format.
            this.eeprom.SwitchOnTime = (float)Convert.ToDouble(this.comboBoxCylinderSwitchover.Text);
        }

        private void comboBoxStartOnGas_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.eeprom.OdpalanieNaGazie = Convert.ToBoolean(this.comboBoxStartOnGas.SelectedIndex);
        }

        private void comboBoxMinGasRPM_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The chained assignment sets MinRpmON from the selection (false for index 0) and
            // enables the RPM spin editor only when that flag is on.
            this.spinEditMinRPMVal.Enabled = this.eeprom.MinRpmON = Convert.ToBoolean(this.comboBoxMinGasRPM.SelectedIndex);
        }

        private void spinEditMinRPMVal_Validated(object sender, EventArgs e)
        {
            this.eeprom.MinRpm = Convert.ToUInt16(this.spinEditMinRPMVal.Value);
        }

    }
}
