/*
 * Handles the main form's controller actions: choosing the serial port, loading a parameter file
 * and writing it to the controller, editing the enrichment maps and gas-temperature points,
 * switching the map editor, arranging the four oscilloscope panels, cycling injector states and
 * listing the error history. The eeprom and map objects hold the model. Map edits are clamped and
 * written to them, then shown again in the grids or the chart. All bulk map edits share one
 * toolStripProgressBar. visualization keeps the previous work-point cell between
 * CheckEngineWorkPoint calls, and the oscilloscope methods rely on the oscilloscopes and their
 * panels being listed in the same order.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGauges.Core.Model;
using GalviVia.Chart;
using GalviVia.Data;
using GalviVia.Data.DataOperations;
using GalviVia.Data.DataStructures;
using GalviVia.Data.Errors;
using GalviVia.Data.OBD.Interface;
using GalviVia.Forms;
using InjectorState = TorriRia.State;

#endregion

namespace GalviVia
{
    public partial class FormMain : Form
    {
        /// <summary>
        ///     Zmiana portu komunikacji ze sterownikiem
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuPortItemClick(object sender, EventArgs e)
        {
            // Reading is stopped before the port is probed and restarted only when the probe
            // succeeds. On failure the not-found text is appended to whatever the status label
            // already shows, reading stays stopped, and the clicked item is still checked below.
            // sender.ToString() gives the menu item's Text, which is what the probe receives.
            StopReadingFromDriver(); //zatrzymaj ewentualny odczyt

            //Zmiana zaznaczenia w menu
            foreach (ToolStripMenuItem portItem in toolStripMenuItemPort.DropDownItems)
                portItem.Checked = false;

            //Sprawdz czy sterownik jest podpiety do wybranego portu
            if (!CheckDriverOnPort(sender.ToString()))
                toolStripPortStatusLabel.Text += resource.GetString("messageNoDeviceFound");
            else
                StartReadingFromDriver(toolStripProgressBar); //rozpocznij odczyt z zaznaczonej pozycji

            ((ToolStripMenuItem)sender).Checked = true;
        }


        /// <summary>
        /// Cancels the background readers and loads every parameter block from one file into the
        /// in-memory structures. It then hands the writing of all blocks to a modal progress dialog
        /// and applies the final eeprom settings after the dialog closes.
        /// </summary>
        private void LoadDriverParameters(string filePath)
        {
            //przerwij operacje pobierania danych z interfejsu OBD
            if (VisualizationBW.IsBusy)
                VisualizationBW.CancelAsync();
            if (OscilloscopesBW.IsBusy)
                OscilloscopesBW.CancelAsync();
            // Fixed pause that gives the cancelled workers time to stop before serial traffic
            // starts. CancelAsync only requests cancellation, so nothing here waits for the
            // workers to finish. Their completions, posted to this thread, are then handled, so
            // the StartReadingFromDriver that follows a load finds them idle and restarts them.
            System.Threading.Thread.Sleep(500);
            Application.DoEvents();

            //wlacz emulacje benzyny
            eeprom.TurnOnPetrol();

            var driverParameters = new DriverParameters();
            driverParameters.Read(filePath);
            // Each structure is filled from the bytes DriverParameters holds for its type. All
            // eight are replaced before the dialog opens, so the writes below send the file's
            // values rather than the previous in-memory ones.
            eeprom.DataStructureFromByteArray(driverParameters.GetByteData(typeof(Eeprom)));
            eeprom2.DataStructureFromByteArray(driverParameters.GetByteData(typeof(Eeprom2)));
            mapCharacteristicPoints.DataStructureFromByteArray(
                driverParameters.GetByteData(typeof(MapsCharacteristicPoints)));
            standardMap.DataStructureFromByteArray(driverParameters.GetByteData(typeof(StandardMap)));
            advancedMap.DataStructureFromByteArray(driverParameters.GetByteData(typeof(AdvancedMap)));
            gasTempEnrCharPoints.DataStructureFromByteArray(
                driverParameters.GetByteData(typeof(GasTemperatureEnrichmentCharacteristicPoints)));
            gasTempEnrValues.DataStructureFromByteArray(
                driverParameters.GetByteData(typeof(GasTemperatureEnrichmentValues)));
            differentialPressureEnrMap.DataStructureFromByteArray(
                driverParameters.GetByteData(typeof(DifferentialPressureEnrichmentMap)));

            //zaladowanie parametrów do sterownika
            var loadParametersForm = new FormLoadParametersProgress();
            // Setting Owner makes the progress form an owned window of this form, so it stays in
            // front of it.
            loadParametersForm.Owner = this;
            // The writes are not run here but stored as the form's WriteDriverParameters delegate.
            // Inside it each ChangeInfo call comes before the matching SaveAll, and UpdateForm is
            // the callback every SaveAll receives. SaveAll is called in the same order the blocks
            // were loaded.
            loadParametersForm.WriteDriverParameters = delegate
                                                           {
                                                               loadParametersForm.ChangeInfo(101);
                                                               eeprom.SaveAll(loadParametersForm.UpdateForm);
                                                               // Unlike the literal arguments around it, the
                                                               // Eeprom2 argument is computed as its marshalled
                                                               // size in bytes divided by two using integer
                                                               // division. A 64-byte layout would give 32, and a
                                                               // 65-byte one also 32.
                                                               loadParametersForm.ChangeInfo(
                                                                   (Marshal.SizeOf(typeof(Eeprom2)))/2);
                                                               eeprom2.SaveAll(loadParametersForm.UpdateForm);
                                                               loadParametersForm.ChangeInfo(17);
                                                               mapCharacteristicPoints.SaveAll(
                                                                   loadParametersForm.UpdateForm);
                                                               loadParametersForm.ChangeInfo(12);
                                                               standardMap.SaveAll(loadParametersForm.UpdateForm);
                                                               loadParametersForm.ChangeInfo(84);
                                                               advancedMap.SaveAll(loadParametersForm.UpdateForm);
                                                               loadParametersForm.ChangeInfo(5);
                                                               gasTempEnrCharPoints.SaveAll(
                                                                   loadParametersForm.UpdateForm);
                                                               loadParametersForm.ChangeInfo(6);
                                                               gasTempEnrValues.SaveAll(loadParametersForm.UpdateForm);
                                                               loadParametersForm.ChangeInfo(16);
                                                               differentialPressureEnrMap.SaveAll(
                                                                   loadParametersForm.UpdateForm);
                                                           };
            // ShowDialog blocks until the progress form closes, so the eeprom assignments below
            // follow whatever the dialog ran.
            loadParametersForm.ShowDialog();

            // After the dialog, a MiniSec device gets RodzajSzkielkaRezerwy cleared, FirstKomEep
            // is set to a fixed value, and only a SecEco device gets SaveFlashMemory. The 200 ms
            // pauses space out these successive assignments.
            if (eeprom.IsMiniSec) eeprom.RodzajSzkielkaRezerwy = 0;
            System.Threading.Thread.Sleep(200);
            eeprom.FirstKomEep = -21846;
            System.Threading.Thread.Sleep(200);
            if (eeprom.IsSecEco)
                eeprom.SaveFlashMemory();

            // A form shown with ShowDialog is hidden, not disposed, when it closes, so it is
            // disposed here after its last use.
            loadParametersForm.Dispose();
        }

        /// <summary>
        ///     Zmiana rozmiaru pozycji w Zaawansowanej mapie korekcji
        /// </summary>
        /// <param name="rowNo">Nr pozycji</param>
        /// <param name="sender">Przycisk ktory zainicjowal akcje</param>
        private void ChangeAdvancedSettingsTableSize(int rowNo, Button sender)
        {
            // Toggles one row of the advanced settings table between a collapsed height and its
            // row-specific expanded height. The whole panel grows or shrinks by the same
            // difference. Row numbers outside 0..RowCount-1 are ignored.
            int rowsCount = tableLayoutPanelAdvanced.RowCount;

            if (rowNo > rowsCount - 1 || rowNo < 0)
                return;

            // Sizes scale with the checkbox font, and each point above 8.25 adds 2 pixels. At 8.25
            // the collapsed height is 58; at 9.75 it is 58 + 3 = 61. Convert.ToInt32 rounds halves
            // to even, so at 9.0 the 59.5 becomes 60.
            int correctionSize = Convert.ToInt32(58 + 2*(checkBoxAdvCorrOnSelectedInjActive.Font.Size - 8.25));
            // One expanded height per row, in row order. The array has eight entries, covering
            // rows 0 to 7.
            var hightenedSizes = new[]
                                     {
                                         Convert.ToInt32(110 + 2*(checkBoxAdvCorrOnSelectedInjActive.Font.Size - 8.25)),
                                         Convert.ToInt32(85 + 2*(checkBoxAdvCorrOnSelectedInjActive.Font.Size - 8.25)),
                                         Convert.ToInt32(110 + 2*(checkBoxAdvCorrOnSelectedInjActive.Font.Size - 8.25)),
                                         Convert.ToInt32(120 + 2*(checkBoxAdvCorrOnSelectedInjActive.Font.Size - 8.25)),
                                         Convert.ToInt32(115 + 2*(checkBoxAdvCorrOnSelectedInjActive.Font.Size - 8.25)),
                                         Convert.ToInt32(85 + 2*(checkBoxAdvCorrOnSelectedInjActive.Font.Size - 8.25)),
                                         Convert.ToInt32(85 + 2*(checkBoxAdvCorrOnSelectedInjActive.Font.Size - 8.25)),
                                         Convert.ToInt32(175 + 2*(checkBoxAdvCorrOnSelectedInjActive.Font.Size - 8.25))
                                     };

            // The row is switched to Absolute first, so the Height read and written below is in
            // pixels.
            tableLayoutPanelAdvanced.RowStyles[rowNo].SizeType = SizeType.Absolute;
            // A row at or below the collapsed height counts as collapsed and is expanded; anything
            // taller is collapsed. At the default font row 0 goes from 58 to 110 and the panel
            // grows by 52. Collapsing reverses both, so a pair of toggles leaves the panel height
            // unchanged.
            if (tableLayoutPanelAdvanced.RowStyles[rowNo].Height <= correctionSize)
            {
                tableLayoutPanelAdvanced.RowStyles[rowNo].Height = hightenedSizes[rowNo];
                tableLayoutPanelAdvanced.Height += hightenedSizes[rowNo] - correctionSize;
                sender.BackgroundImage = imageListWindowsSizeButtons.Images[3]; //minimalizuj rozmiar
            }
            else
            {
                tableLayoutPanelAdvanced.RowStyles[rowNo].Height = correctionSize;
                sender.BackgroundImage = imageListWindowsSizeButtons.Images[1]; //maksymalizuj rozmiar
                tableLayoutPanelAdvanced.Height -= hightenedSizes[rowNo] - correctionSize;
            }
        }

        /// <summary>
        ///     Porzadkowanie i zapis wartosci punktow temperatury gazu
        /// </summary>
        private void OrderAndSaveGasTemperatureMapValues(int index)
        {
            // Only the five points 0..4 exist, and other indices are ignored. Checking starts one
            // point before the edited one, or at 0, so the edited point is compared with its
            // predecessor as well as with the points after it.
            if (index > 4 || index < 0)
                return;

            int indexModifier = index;
            const int correction = 1;
            var spinEdits = new List<SpinEdit>();

            if (index > 0)
                indexModifier--;

            // The editors are looked up by name with suffixes from the starting point up to 4.
            for (int i = indexModifier; i < 5; i++)
                spinEdits.Add(
                    (SpinEdit)
                    tableLayoutPanelAdvCorrToGasTemperatureSettings.Controls["spinEditAdvCorrToGasTemperatureTemp" +
                                                                             i.ToString()]);


            // Makes temperatures rise strictly from left to right. A point not above its
            // predecessor is set to the predecessor + 1 and saved, and because the loop uses the
            // updated value, the push cascades. Example: index 2 with points [20,30,35,33,40]
            // gives the list [30,35,33,40]; 35 >= 33 turns point 3 into 36 and saves it, and 36 <
            // 40 stops the change. If point 2 were lowered to 25 instead, 30 >= 25 would lift it
            // to 31.
            for (int i = 0; i < spinEdits.Count - 1; i++)
                if (spinEdits[i].Value >= spinEdits[i + 1].Value)
                {
                    spinEdits[i + 1].Value = spinEdits[i].Value + correction;
                    gasTempEnrCharPoints.SetValue(indexModifier + i + 1, (byte) spinEdits[i + 1].Value);
                }

            // The edited point is saved last, from list position 1 (or 0 when index is 0), so it
            // stores the value as possibly raised by the loop. Values are cast to byte when saved.
            gasTempEnrCharPoints.SetValue(index, (byte) spinEdits[index - indexModifier].Value);
            spinEdits.Clear();
        }

        /// <summary>
        ///     Sprawdza zmiane w pracy silnika i zmiany na kartach statystyk
        /// </summary>
        private void CheckEngineWorkPoint()
        {
            //sprawdz czy nastapila zmiana na wykresie zalezności DT od nr i obrotow
            int rpmPosition = visualization.GetRpmPosition(mapCharacteristicPoints.GetAllMapXValues(eeprom.COIL),
                                                           eeprom.COIL);
            // Gets the work-point positions: rpm from the map X values for eeprom.COIL, injector
            // time from the map Y values.
            int injectorTimePosition =
                visualization.GetInjectorTimePosition(mapCharacteristicPoints.GetAllMapYValues());

            // Nothing is repainted while the work point stays in the same cell.
            if (rpmPosition == visualization.PreviousRpmPostion &&
                injectorTimePosition == visualization.PreviousInjectorTimePosition)
                return;

            // The standard, OBD-correction and vacuum grids use injector time as the column in row
            // 0, so they repaint only when that position moves. Both the old and the new cell are
            // invalidated, so the cell being left and the one being entered are redrawn.
            if (injectorTimePosition != visualization.PreviousInjectorTimePosition)
            {
                dataGridViewStandardMap.InvalidateCell(injectorTimePosition, 0);
                dataGridViewStandardMap.InvalidateCell(visualization.PreviousInjectorTimePosition, 0);

                dataGridViewOBDCorrection.InvalidateCell(injectorTimePosition, 0);
                dataGridViewOBDCorrection.InvalidateCell(visualization.PreviousInjectorTimePosition, 0);

                dataGridViewVacuumMap.InvalidateCell(injectorTimePosition, 0);
                dataGridViewVacuumMap.InvalidateCell(visualization.PreviousInjectorTimePosition, 0);
            }

            // The advanced map uses rpm as the column and injector time as the row, so it repaints
            // whenever either position changes.
            dataGridViewAdvancedMap.InvalidateCell(rpmPosition, injectorTimePosition); //aktualizacja na mapie
            dataGridViewAdvancedMap.InvalidateCell(visualization.PreviousRpmPostion,
                                                   visualization.PreviousInjectorTimePosition);

            // The previous positions are stored only after the old cells have been invalidated.
            // Updating them earlier would invalidate the new cell twice and leave the old one
            // unrepainted.
            visualization.PreviousRpmPostion = rpmPosition;
            visualization.PreviousInjectorTimePosition = injectorTimePosition;
        }

        /// <summary>
        ///     Zmienia wartości we wskazanych komórkach na zaawansowanej mapie
        /// </summary>
        /// <param name="value">Wartosc, ktora zostanie wstawiona do komorki</param>
        /// <param name="add">Wartosc dodana do wartościomorki</param>
        private void InsertAdvancedMapValue2(int value, bool add, List<KeyValuePair<int, int>> indexes)
        {
            // The progress bar is set up and made visible only for more than one cell. For a
            // single cell PerformStep still runs, but the bar is not shown.
            if (indexes.Count > 1)
            {
                toolStripProgressBar.Maximum = indexes.Count;
                toolStripProgressBar.Step = 1;
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Visible = true;
            }

            int newValue = 0;

            // Each pair's Key goes into SetValue's first argument, which InsertAdvancedMapValue
            // fills with a grid ColumnIndex, and Value into the second. With add the offset is
            // added to the stored cell; otherwise value replaces it. The sum is formed in int, so
            // clamping to GasEnrichmentMinimum..GasEnrichmentMaximum() sees the real total before
            // it is narrowed to sbyte. For example, 10 plus 5 stores 15, and a total above the
            // maximum stores the maximum.
            for (int i = 0; i < indexes.Count; i++)
            {
                if (add)
                    newValue = advancedMap.GetValue(indexes[i].Key, indexes[i].Value) + value;
                else
                    newValue = value;

                //sprawdz czy nie przekraczasz limitow
                if (newValue < GlobalConst.GasEnrichmentMinimum)
                    newValue = (sbyte) GlobalConst.GasEnrichmentMinimum;
                else if (newValue > GlobalConst.GasEnrichmentMaximum())
                    newValue = (sbyte) GlobalConst.GasEnrichmentMaximum();

                advancedMap.SetValue(indexes[i].Key, indexes[i].Value, (sbyte) newValue);
                toolStripProgressBar.PerformStep();
            }

            // The controls are refilled from the model once, after all cells are written. An empty
            // list writes nothing but still refreshes them.
            toolStripProgressBar.Visible = false;
            FillAdvancedMapControls();
        }

        /// <summary>
        ///     Zmienia wartości w zaznaczonych komórkach na zaawansowanej mapie (paska zadania)
        /// </summary>
        /// <param name="value">Wartosc, ktora zostanie wstawiona do komorki</param>
        /// <param name="add">Wartosc dodana do wartościomorki</param>
        private void InsertAdvancedMapValue(sbyte value, bool add, bool clearSelection)
        {
            // Works on the grid's current selection: each selected cell's column and row address
            // the model cell. Both the model and the grid cell are written, so unlike
            // InsertAdvancedMapValue2 the controls are not refilled afterwards.
            if (dataGridViewAdvancedMap.SelectedCells.Count > 1)
            {
                toolStripProgressBar.Maximum = dataGridViewAdvancedMap.SelectedCells.Count;
                toolStripProgressBar.Step = 1;
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Visible = true;
            }

            sbyte newValue = 0;

            for (int i = 0; i < dataGridViewAdvancedMap.SelectedCells.Count; i++)
            {
                // With add, the base is the cell's displayed value converted to sbyte, and the sum
                // is cast back to sbyte before the limits are checked.
                if (add)
                    newValue = (sbyte) (Convert.ToSByte(dataGridViewAdvancedMap.SelectedCells[i].Value) + value);
                else
                    newValue = value;

                //sprawdz czy nie przekraczasz limitow
                if (newValue < GlobalConst.GasEnrichmentMinimum)
                    newValue = (sbyte) GlobalConst.GasEnrichmentMinimum;
                else if (newValue > GlobalConst.GasEnrichmentMaximum())
                    newValue = (sbyte) GlobalConst.GasEnrichmentMaximum();


                advancedMap.SetValue(dataGridViewAdvancedMap.SelectedCells[i].ColumnIndex,
                                     dataGridViewAdvancedMap.SelectedCells[i].RowIndex, newValue); //nadpisuj wartość
                dataGridViewAdvancedMap.SelectedCells[i].Value = newValue; //aktualizacja komorki w gridzie
                toolStripProgressBar.PerformStep();
            }

            toolStripProgressBar.Visible = false;

            // Without clearSelection the same cells stay selected for a further edit.
            if (clearSelection)
                dataGridViewAdvancedMap.ClearSelection();
        }

        /// <summary>
        ///     Zmienia wartości w zaznaczonych komórkach na mapie standardowej (paska zadania)
        /// </summary>
        /// <param name="value">Wartosc, ktora zostanie wstawiona do komorki</param>
        /// <param name="add">Wartosc dodana do wartościomorki</param>
        private void InsertStandardMapValue2(int value, bool add, int startIndex, int count)
        {
            // Edits consecutive standard-map positions starting at startIndex: startIndex 3 with
            // count 4 touches 3, 4, 5 and 6. A count of 0 or less writes nothing but still hides
            // the bar and refills the controls.
            if (count > 1)
            {
                toolStripProgressBar.Maximum = count;
                toolStripProgressBar.Step = 1;
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Visible = true;
            }

            int newValue = 0;
            int currentIndex = 0;

            for (int i = 0; i < count; i++)
            {
                currentIndex = i + startIndex;

                // The sum and the limits are handled in int, as in InsertAdvancedMapValue2, and
                // SetValue takes the int result directly.
                if (add)
                    newValue = standardMap.GetValue(currentIndex) + value;
                else
                    newValue = value;

                //sprawdz czy nie przekraczasz limitow
                if (newValue < GlobalConst.GasEnrichmentMinimum)
                    newValue = GlobalConst.GasEnrichmentMinimum;
                else if (newValue > GlobalConst.GasEnrichmentMaximum())
                    newValue = GlobalConst.GasEnrichmentMaximum();

                standardMap.SetValue(currentIndex, newValue);
                toolStripProgressBar.PerformStep();
            }

            toolStripProgressBar.Visible = false;
            FillStandardMapControls();
        }

        /// <summary>
        ///     Zmienia wartości w zaznaczonych komórkach na mapie standardowej (paska zadania)
        /// </summary>
        /// <param name="value">Wartosc, ktora zostanie wstawiona do komorki</param>
        /// <param name="add">Wartosc dodana do wartościomorki</param>
        private void InsertStandardMapValue(sbyte value, bool add, bool clearSelection)
        {
            // Each selected cell's ColumnIndex is used as the standard-map position. The row is
            // not used, since SetValue takes a single position.
            if (dataGridViewStandardMap.SelectedCells.Count > 1)
            {
                toolStripProgressBar.Maximum = dataGridViewStandardMap.SelectedCells.Count;
                toolStripProgressBar.Step = 1;
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Visible = true;
            }

            sbyte newValue = 0;
            int i;

            for (i = 0; i < dataGridViewStandardMap.SelectedCells.Count; i++)
            {
                if (add)
                    newValue = (sbyte) (Convert.ToSByte(dataGridViewStandardMap.SelectedCells[i].Value) + value);
                else
                    newValue = value;

                //sprawdz czy nie przekraczasz limitow
                if (newValue < GlobalConst.GasEnrichmentMinimum)
                    newValue = (sbyte) GlobalConst.GasEnrichmentMinimum;
                else if (newValue > GlobalConst.GasEnrichmentMaximum())
                    newValue = (sbyte) GlobalConst.GasEnrichmentMaximum();

                standardMap.SetValue(dataGridViewStandardMap.SelectedCells[i].ColumnIndex, newValue);
                dataGridViewStandardMap.SelectedCells[i].Value = newValue;
                toolStripProgressBar.PerformStep();
            }

            toolStripProgressBar.Visible = false;

            if (clearSelection)
                dataGridViewStandardMap.ClearSelection();


            // Rebuilds the chart series from the model after the edit. It plots 11 points, each
            // with x from GetMapYValue(i) and y from map value i, whatever cells were selected.
            // Refresh then repaints the panel.
            PointsCollection points = standardMapChart.ChartDataSet.GetPointsCollection("StandardMapPCName");
            points.RemoveAll();
            for (i = 0; i < 11; i++)
                points.AddPoint(new PointF(mapCharacteristicPoints.GetMapYValue(i), standardMap.GetValue(i)));
            panelStandardMapChart.Refresh();
        }

        /// <summary>
        ///     Zmienia edytor mapy
        /// </summary>
        private void ChangeMapType(MainAdditionalTypes.EnrichmentMapType type, bool fillControls, bool setEeprom,
                                   bool rewriteValues)
        {
            // panelToInsert starts as a placeholder and is added to the layout only when a case
            // sets isMapCorrect. An enum value with no case changes nothing.
            var panelToInsert = new Control();
            bool isMapCorrect = false;

            switch (type)
            {
                case MainAdditionalTypes.EnrichmentMapType.Simple:
                    panelToInsert = tableLayoutPanelSimpleMapValue;
                    isMapCorrect = true;
                    // CheckAndRewriteMapValues runs before eeprom.MAP is overwritten below, so it
                    // receives the previous map type together with the combo's current index. It
                    // runs only when both rewriteValues and the checkbox ask for it, and the same
                    // holds in the standard and advanced cases.
                    if (rewriteValues && checkBoxRewriteValues.Checked)
                        CheckAndRewriteMapValues(eeprom.MAP, (ushort) comboBoxMixtureEnrichmentType.SelectedIndex);
                    if (fillControls)
                        spinEditSimpleMapEnrichmentValue.Value = eeprom.nachylenie_G;
                    // The simple, standard and advanced editors each write their own MapType,
                    // while the OBD and vacuum editors below write MapType.StandardMap.
                    if (setEeprom)
                        eeprom.MAP = (int) MapType.SimpleMap;
                    break;
                case MainAdditionalTypes.EnrichmentMapType.Standard:
                    panelToInsert = tableLayoutPanelStandardMapChart;
                    isMapCorrect = true;
                    if (rewriteValues && checkBoxRewriteValues.Checked)
                        CheckAndRewriteMapValues(eeprom.MAP, (ushort) comboBoxMixtureEnrichmentType.SelectedIndex);
                    if (fillControls)
                        FillStandardMapControls();
                    if (setEeprom)
                        eeprom.MAP = (int) MapType.StandardMap;
                    break;
                case MainAdditionalTypes.EnrichmentMapType.Advanced:
                    panelToInsert = tableLayoutPanelAdvancedMapData;
                    isMapCorrect = true;
                    if (rewriteValues && checkBoxRewriteValues.Checked)
                        CheckAndRewriteMapValues(eeprom.MAP, (ushort) comboBoxMixtureEnrichmentType.SelectedIndex);
                    if (fillControls)
                        FillAdvancedMapControls();
                    if (setEeprom)
                        eeprom.MAP = (int) MapType.AdvancedMap;
                    break;
                case MainAdditionalTypes.EnrichmentMapType.OBD:
                    // The OBD editor needs the protocol state to be ConnectionOk. Without it the
                    // combo is set back to the stored type and isMapCorrect stays false, so the
                    // layout and the stored type are left unchanged. The OBD and vacuum cases
                    // never call CheckAndRewriteMapValues.
                    if (interfaceOBD.ProtocolConnectionState != ProtocolConnectionState.ConnectionOk)
                    {
                        MessageBox.Show(resource.GetString("messageNoOBDinterface"),
                                        resource.GetString("messageAttention"), MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                        comboBoxMixtureEnrichmentType.SelectedIndex = (int) additionalVariables.EnrichmentMapType;
                    }
                    else
                    {
                        panelToInsert = tableLayoutPanelOBDcorrectionMapChart;
                        isMapCorrect = true;
                        if (fillControls)
                            FillOBDcorrectionMapControls();
                        if (setEeprom)
                            eeprom.MAP = (int) MapType.StandardMap;
                    }
                    break;
                case MainAdditionalTypes.EnrichmentMapType.Vacuum:
                    if (!interfaceOBD.VacuumSensorConnected)
                    {
                        MessageBox.Show(resource.GetString("messageNoVacuumInterface"),
                                        resource.GetString("messageAttention"), MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                        comboBoxMixtureEnrichmentType.SelectedIndex = (int) additionalVariables.EnrichmentMapType;
                    }
                    else
                    {
                        // The autoadaptation notice appears only when switching to vacuum from
                        // another type, not when vacuum is selected again.
                        if (additionalVariables.EnrichmentMapType != type)
                            MessageBox.Show(resource.GetString("messageMakeAutoadaptation"),
                                            resource.GetString("messageAttention"), MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk);
                        panelToInsert = tableLayoutPanelVacuumMapChart;
                        isMapCorrect = true;
                        if (fillControls)
                            FillVacuumMapControls();
                        if (setEeprom)
                            eeprom.MAP = (int) MapType.StandardMap;
                    }
                    break;
            }

            // The combo index is set from the enum's integer value, so the combo items follow the
            // enum order. The editor goes in cell (0,1). The control at collection index 1 is
            // treated as the old editor and removed when there are at least two controls, and
            // layout is suspended so the swap is laid out once.
            if (isMapCorrect)
            {
                additionalVariables.EnrichmentMapType = type;
                comboBoxMixtureEnrichmentType.SelectedIndex = (int) type;
                tableLayoutPanelMixtureEnrichment.SuspendLayout();
                if (tableLayoutPanelMixtureEnrichment.Controls.Count > 1)
                    tableLayoutPanelMixtureEnrichment.Controls.RemoveAt(1);
                tableLayoutPanelMixtureEnrichment.Controls.Add(panelToInsert, 0, 1);
                tableLayoutPanelMixtureEnrichment.ResumeLayout();
            }
        }

        /// <summary>
        ///     Minimalizuje wybrany oscyloskop
        /// </summary>
        /// <param name="panel">Wskaznik do panela z oscyloskopem</param>
        /// <param name="absoluteSize">Przypisany rozmiar panela z oscyloskopem po minimalizacji</param>
        private void MinimalizeOscilloscope(TableLayoutPanel panel, int absoluteSize)
        {
            // Toggles one oscilloscope between minimized and shown. The two lists are parallel:
            // position i in one belongs to position i in the other, and the panel's position picks
            // the oscilloscope.
            var oscilloscopes = new List<Oscilloscope>();
            oscilloscopes.Add(pressureOscilloscope);
            oscilloscopes.Add(revolutionsOscilloscope);
            oscilloscopes.Add(temperatureOscilloscope);
            oscilloscopes.Add(injectorsOscilloscope);
            var tableLayoutPanels = new List<Control>();
            tableLayoutPanels.Add(tableLayoutPanelOscPressure);
            tableLayoutPanels.Add(tableLayoutPanelOscRevolutions);
            tableLayoutPanels.Add(tableLayoutPanelOscTemperature);
            tableLayoutPanels.Add(tableLayoutPanelOscInjectors);

            int oscVisibilityCount = 0;
            int oscIndex = tableLayoutPanels.IndexOf(panel);

            tableLayoutPanelOscilloscopes.SuspendLayout();
            // Visible decides the direction: a visible oscilloscope is minimized and a hidden one
            // is restored.
            if (oscilloscopes[oscIndex].Visible) //minimalizuj oscyloskop
            {
                //znajdz i rozmieść oscyloskopy ktore sa zminimalizowane poza ekran (przed daną kontrolką)
                oscilloscopes[oscIndex].Visible = false;
                // The grid is refilled with the visible panels first and the hidden ones after,
                // each group in list order, so minimized panels collect at the bottom.
                // oscVisibilityCount ends as the number still visible.
                tableLayoutPanelOscilloscopes.Controls.Clear();

                int index = 0;
                for (int i = 0; i < oscilloscopes.Count; i++)
                {
                    if (!oscilloscopes[i].Visible)
                        continue;
                    tableLayoutPanelOscilloscopes.Controls.Add(tableLayoutPanels[i], 0, index);
                    index++;
                    oscVisibilityCount++;
                }
                for (int i = 0; i < oscilloscopes.Count; i++)
                {
                    if (oscilloscopes[i].Visible)
                        continue;
                    tableLayoutPanelOscilloscopes.Controls.Add(tableLayoutPanels[i], 0, index);
                    index++;
                }

                //zorganizuj rozmiary z uwzglednieniem wszystkich zminimalizowanych oscyloskopow
                if (oscVisibilityCount == 0)
                {
                    // With none visible, a 100 percent row is inserted at the top and an empty
                    // TableLayoutPanel is added at (0,0) to fill it. The filler is appended to
                    // Controls, so the four panels keep collection indices 0..3 while their row
                    // styles shift down by one.
                    tableLayoutPanelOscilloscopes.RowCount += 1;
                    tableLayoutPanelOscilloscopes.RowStyles.Insert(0,
                                                                   new RowStyle(SizeType.Percent, 100));
                    InsertTableLayoutControl(tableLayoutPanelOscilloscopes, new TableLayoutPanel(), false,
                                             0, 0);
                }

                // Hidden panels placed before the one being minimized get absolute heights. Each
                // takes the next row's height when that row is already absolute; otherwise its own
                // percent is converted to pixels, so 25 percent of a 400-pixel panel gives 100.
                int currentControlIndex = tableLayoutPanelOscilloscopes.Controls.IndexOf(panel);

                for (int i = 0; i < oscilloscopes.Count; i++)
                {
                    if (oscilloscopes[i].Visible)
                        continue;

                    int controlIndex = tableLayoutPanelOscilloscopes.Controls.IndexOf(tableLayoutPanels[i]);
                    if (controlIndex >= currentControlIndex)
                        continue;

                    // With the filler present, the row style for collection index n is at n + 1.
                    if (oscVisibilityCount == 0)
                        controlIndex++;

                    if (tableLayoutPanelOscilloscopes.RowStyles[controlIndex + 1].SizeType == SizeType.Absolute)
                        tableLayoutPanelOscilloscopes.RowStyles[controlIndex] =
                            new RowStyle(SizeType.Absolute,
                                         tableLayoutPanelOscilloscopes.RowStyles[controlIndex + 1].Height);
                    else
                    {
                        var tempHeight = (float) tableLayoutPanelOscilloscopes.RowStyles[controlIndex].Height*
                                         tableLayoutPanelOscilloscopes.Height/100;
                        tableLayoutPanelOscilloscopes.RowStyles[controlIndex] = new RowStyle(SizeType.Absolute,
                                                                                             tempHeight);
                    }
                }

                if (oscVisibilityCount == 0)
                    currentControlIndex++;
                // The minimized panel's row gets the caller's absoluteSize in pixels, shifted down
                // one row when the filler exists.
                tableLayoutPanelOscilloscopes.RowStyles[currentControlIndex] = new RowStyle(SizeType.Absolute,
                                                                                            absoluteSize);

                if (oscVisibilityCount > 0)
                {
                    // 100/oscVisibilityCount is integer division before the float assignment, so 3
                    // visible rows get 33 each and 4 get 25. Only Height changes; each row keeps
                    // its SizeType.
                    float tempRowSize = 100/oscVisibilityCount;
                    for (int i = 0; i < oscVisibilityCount; i++)
                        tableLayoutPanelOscilloscopes.RowStyles[i].Height = tempRowSize;
                }
            }
            else
            {
                // Restoring reorders the panels the same way, so the restored one rejoins the
                // visible group in list order.
                oscilloscopes[oscIndex].Visible = true;
                tableLayoutPanelOscilloscopes.Controls.Clear();

                int index = 0;
                for (int i = 0; i < oscilloscopes.Count; i++)
                {
                    if (!oscilloscopes[i].Visible)
                        continue;
                    tableLayoutPanelOscilloscopes.Controls.Add(tableLayoutPanels[i], 0, index);
                    index++;
                    oscVisibilityCount++;
                }
                for (int i = 0; i < oscilloscopes.Count; i++)
                {
                    if (oscilloscopes[i].Visible)
                        continue;
                    tableLayoutPanelOscilloscopes.Controls.Add(tableLayoutPanels[i], 0, index);
                    index++;
                }

                //zorganizuj rozmiary z uwzglednieniem wszystkich zminimalizowanych oscyloskopow
                if (oscVisibilityCount == 1)
                {
                    // Exactly one visible after this restore matches the all-minimized state, in
                    // which the minimize branch inserted the filler row at 0. Controls.Clear has
                    // already dropped the filler panel, and here its row style and the extra row
                    // go as well.
                    tableLayoutPanelOscilloscopes.RowStyles.RemoveAt(0);
                    tableLayoutPanelOscilloscopes.RowCount -= 1;
                }

                // Each hidden panel that is not last in the collection takes the height of the row
                // after it; the last keeps its own row height.
                for (int i = 0; i < oscilloscopes.Count; i++)
                {
                    if (oscilloscopes[i].Visible)
                        continue;

                    int controlIndex = tableLayoutPanelOscilloscopes.Controls.IndexOf(tableLayoutPanels[i]);
                    if (controlIndex == tableLayoutPanelOscilloscopes.Controls.Count - 1)
                        continue;

                    tableLayoutPanelOscilloscopes.RowStyles[controlIndex].Height =
                        tableLayoutPanelOscilloscopes.RowStyles[controlIndex + 1].Height;
                }
                if (oscVisibilityCount > 0)
                {
                    // The visible rows get new percent styles, again with integer division: 3
                    // visible rows get 33 each.
                    float tempRowSize = 100/oscVisibilityCount;
                    for (int i = 0; i < oscVisibilityCount; i++)
                        tableLayoutPanelOscilloscopes.RowStyles[i] = new RowStyle(SizeType.Percent, tempRowSize);
                }
            }
            // ResumeLayout applies all the row and control changes in one layout pass.
            tableLayoutPanelOscilloscopes.ResumeLayout();
        }

        /// <summary>
        ///     Maksymalizuje wybrany oscyloskop
        /// </summary>
        /// <param name="panel">Wskaznik do panela z oscyloskopem</param>
        private bool MaximalizeOscilloscope(TableLayoutPanel panel)
        {
            // Toggles full screen for one oscilloscope and returns its new FullScreen state. All
            // four panels are first put back in rows 0..3 in list order, so row style i belongs to
            // oscilloscope i whatever order minimizing left them in.
            int oscIndex = 0;
            var oscilloscopes = new List<Oscilloscope>();
            oscilloscopes.Add(pressureOscilloscope);
            oscilloscopes.Add(revolutionsOscilloscope);
            oscilloscopes.Add(temperatureOscilloscope);
            oscilloscopes.Add(injectorsOscilloscope);
            var tableLayoutPanels = new List<Control>();
            tableLayoutPanels.Add(tableLayoutPanelOscPressure);
            tableLayoutPanels.Add(tableLayoutPanelOscRevolutions);
            tableLayoutPanels.Add(tableLayoutPanelOscTemperature);
            tableLayoutPanels.Add(tableLayoutPanelOscInjectors);

            tableLayoutPanelOscilloscopes.SuspendLayout();
            tableLayoutPanelOscilloscopes.Controls.Clear();

            for (int i = 0; i < tableLayoutPanels.Count; i++)
                tableLayoutPanelOscilloscopes.Controls.Add(tableLayoutPanels[i], 0, i);
            oscIndex = tableLayoutPanels.IndexOf(panel);

            // Going full screen gives the chosen row 100 percent and shows it. Every other row
            // gets 0 percent and its oscilloscope is hidden.
            if (!oscilloscopes[oscIndex].FullScreen)
            {
                for (int i = 0; i < oscilloscopes.Count; i++)
                    if (i == oscIndex)
                    {
                        tableLayoutPanelOscilloscopes.RowStyles[i] = new RowStyle(SizeType.Percent, 100);
                        oscilloscopes[i].Visible = true;
                    }
                    else
                    {
                        tableLayoutPanelOscilloscopes.RowStyles[i] = new RowStyle(SizeType.Percent, 0);
                        oscilloscopes[i].Visible = false;
                    }
                oscilloscopes[oscIndex].FullScreen = true;
            }
            else
            {
                // On restore, every row gets an equal share and every oscilloscope becomes
                // visible. Only the oscilloscope rows are resized, so a filler row added by
                // minimize is not indexed.
                float restPart = (float) 100/oscilloscopes.Count;
                for (int i = 0; i < oscilloscopes.Count; i++)
                {
                    tableLayoutPanelOscilloscopes.RowStyles[i] = new RowStyle(SizeType.Percent, restPart);
                    oscilloscopes[i].Visible = true;
                }
                oscilloscopes[oscIndex].FullScreen = false;
            }
            tableLayoutPanelOscilloscopes.ResumeLayout();

            return oscilloscopes[oscIndex].FullScreen;
        }

        /// <summary>
        ///     Wstawia kontrolkę do TableLayoutPanel
        /// </summary>
        /// <param name="parent">Panel nadrzędny</param>
        /// <param name="control">Kontrolka do wstawienia</param>
        /// <param name="clear">Czy czyścić wszystkie kontrolki przed wstawieniem</param>
        /// <param name="column">Kolum</param>
        /// <param name="row">Wiersz</param>
        private void InsertTableLayoutControl(TableLayoutPanel parent, Control control, bool clear, uint column = 0,
                                              uint row = 0)
        {
            // Out-of-range positions are ignored without an error. The test uses >, so a column or
            // row equal to the current count is still accepted, and the default 0, 0 always
            // passes.
            if (column > parent.ColumnCount || row > parent.RowCount)
                return;

            parent.SuspendLayout();

            if (clear)
                parent.Controls.Clear();
            parent.Controls.Add(control, (int) column, (int) row);

            parent.ResumeLayout();
        }

        /// <summary>
        /// Resets all four minimize buttons to image 0 and all four maximize buttons to image 2 of
        /// the shared image list. The advanced-settings toggle uses indices 1 and 3 of the same
        /// list.
        /// </summary>
        private void ResetOscilloscopesSizeButtons()
        {
            //Resetuj przyciski na kontrolce oscyloskopu
            buttonOscPressureMinimize.BackgroundImage = imageListWindowsSizeButtons.Images[0];
            buttonOscRevolutionsMinimize.BackgroundImage = imageListWindowsSizeButtons.Images[0];
            buttonOscTemperatureMinimize.BackgroundImage = imageListWindowsSizeButtons.Images[0];
            buttonOscInjectorsMinimize.BackgroundImage = imageListWindowsSizeButtons.Images[0];
            buttonOscPressureMaximize.BackgroundImage = imageListWindowsSizeButtons.Images[2];
            buttonOscRevolutionsMaximize.BackgroundImage = imageListWindowsSizeButtons.Images[2];
            buttonOscTemperatureMaximize.BackgroundImage = imageListWindowsSizeButtons.Images[2];
            buttonOscInjectorsMaximize.BackgroundImage = imageListWindowsSizeButtons.Images[2];
        }

        /// <summary>
        ///     Zmiana stanu dawkownika
        /// </summary>
        /// <param name="index">Dawkownik</param>
        private void ChangeInjectorState(int index)
        {
            // With 8 injectors, injectors are switched in pairs. An odd index is lowered to the
            // even one before it, so index 5 switches 4 and 5. With other counts only the given
            // index is switched.
            int injectorMultiplier = 1;

            if (eeprom.InjectorsCount == 8)
            {
                injectorMultiplier = 2;
                if (index%2 != 0)
                    index -= 1;
            }

            // The state is read once, for the first injector of the pair. The next state in the
            // cycle Off -> Petrol -> Gas -> Off is applied to each injector in the loop, so a pair
            // ends in the same state even if its two injectors started differently.
            InjectorState currentInjectorState = visualization.CheckInjectorState(index);

            for (int j = index; j < index + injectorMultiplier; j++)
            {
                switch (currentInjectorState)
                {
                    case InjectorState.Off:
                        eeprom.SwitchInjectorState(visualization.EnEmu, visualization.OffInjectors, j,
                                                   InjectorState.Petrol);
                        break;
                    case InjectorState.Petrol:
                        eeprom.SwitchInjectorState(visualization.EnEmu, visualization.OffInjectors, j,
                                                   InjectorState.Gas);
                        break;
                    case InjectorState.Gas:
                        eeprom.SwitchInjectorState(visualization.EnEmu, visualization.OffInjectors, j,
                                                   InjectorState.Off);
                        break;
                }
                // A 200 ms pause follows each switch, including the single switch for one
                // injector. A state with no matching case switches nothing but still pauses.
                System.Threading.Thread.Sleep(200);
            }
        }

        /// <summary>
        ///     Odczytuje wszystkie pobłędy sterownika i umieszcza je w kontrolce
        /// </summary>
        private void ReadErrorsHistory()
        {
            // Fetches all errors and lists them with a blank first column, a yyyy-MM-dd HH:mm date
            // and the message.
            errors.GetAllData();
            List<DatedError> errorsList = errors.ErrorsList;
            listViewErrorHistory.Items.Clear();

            if (errorsList.Count > 0)
            {
                // Reverse and the final Clear act on the list object that ErrorsList returned. The
                // items therefore appear in the reverse of its order, and that object is empty
                // afterwards.
                errorsList.Reverse();
                for (int i = 0; i < errorsList.Count; i++)
                    listViewErrorHistory.Items.Add(new ListViewItem(
                                                       new[]
                                                           {"", errorsList[i].Date.ToString("yyyy-MM-dd HH:mm"), errorsList[i].Message}));
                listViewErrorHistory.Columns[1].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            }
            else
            {
                // With no errors, one placeholder row is shown with a zeroed date text and the
                // message of a default Error. The date column is then sized to its header instead
                // of its content.
                listViewErrorHistory.Items.Add(new ListViewItem(new[]
                                                                    {"", "0000-00-00 00:00", new Error().Message}));
                listViewErrorHistory.Columns[1].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            }

            errorsList.Clear();
        }
    }
}
