/*
 * Handles the vacuum-map tab, the autoadaptation checks, switching the UI language and resizing
 * parts of the main form. Vacuum-map painting rebuilds its point collections on every paint from
 * the underpressure map, the standard map and live OBD readings, then draws them in layers on the
 * panel's Graphics. The mapping worker is started and cancelled from one toggle button. A language
 * change sets the thread's UI culture and saves it in settings, then re-applies resource strings
 * across the whole control tree. It then restores text that must not be overwritten, such as
 * "stop" captions for workers that are still running. The resize code scales the digital gauge
 * overlays and fonts using the smaller of the width and height ratios, so their proportions are
 * kept.
 */
using System;
using System.Collections.Generic;
using System.Configuration.Install;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO.Ports;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

using GalviVia.ApplicationThreads;
using GalviVia.Chart;
using GalviVia.Data;
using GalviVia.Data.DataOperations;
using GalviVia.Data.OBD.Interface;

using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Core.Presets;
using DevExpress.XtraGauges.Win;

using GalviVia.Forms;
using GalviVia.Properties;

namespace GalviVia
{
    public partial class FormMain : Form
    {   
        #region VACUUM MAP - GUI METHODS

            /// <summary>
            /// Rebuilds all chart data from current state on each paint, so every Refresh redraws
            /// the latest map and the live operating point. Layers are drawn in order: correction
            /// and standard map lines, standard map points, then the measured map points and
            /// average lines on a changed Y range, and the live point last so it stays on top.
            /// </summary>
            private void panelVacuumChart_Paint(object sender, PaintEventArgs e)
            {
                // Each template is a fresh data set that groups collections for one drawing pass;
                // switching vacuumMapChart.ChartDataSet between them picks what each Draw call
                // renders.
                ChartDataSet currentMapTemplate = new ChartDataSet("vacuumMapPoint");
                ChartDataSet iteratorPointTemplate = new ChartDataSet("jumpingPoint");
                ChartDataSet standardMapAveragePoints = new ChartDataSet("vacuumMapAveragePoint");
                ChartDataSet standardMapForVacuumMapChartTemplate = new ChartDataSet("vacuumMapStandartMapPoint");              
              
                #region REFRESH POINT COLLECTIONS

                    // This collection is taken from standardMapChart's own data set, so clearing
                    // and refilling it here also changes what that chart shows.
                    PointsCollection actualStandardMapPoints = standardMapChart.ChartDataSet.GetPointsCollection("StandardMapPCName");
                    actualStandardMapPoints.RemoveAll();
                    // X comes from the map characteristic points and Y from the standard map value
                    // at the same index, giving one point per map column.
                    for (int index = 0; index < GlobalConst.MapSizeWithoutOutside; index++)
                    {
                        actualStandardMapPoints.AddPoint(new PointF(mapCharacteristicPoints.GetMapYValue(index), standardMap.GetValue(index)));
                    }
                    // An extra X one unit past the last characteristic point stands for the
                    // open-ended top of the map; the correction curve and the axis reuse it.
                    float infinityPoint = mapCharacteristicPoints.GetMapYValue(GlobalConst.MapSizeWithoutOutside - 1) + 1;
                    actualStandardMapPoints.AddPoint(new PointF(infinityPoint, standardMap.GetValue(GlobalConst.MapSizeWithInside - 1)));
                
                    // point collections, which are common for all vacuum maps  
                    if (underpressureMap.CorrectionValues != null)
                    {
                        correctionPoints.RemoveAll();
                        double[] valuesOfMap = underpressureMap.CorrectionValues;
                        // Correction element i is plotted at the x of map column i-1, so element 0
                        // is never drawn and the array must hold at least MapSizeWithInside+1
                        // values for the final read below.
                        for (int index = 1; index < GlobalConst.MapSizeWithInside; index++)
                        {
                            // Clamping writes back into the array that CorrectionValues returned,
                            // so out-of-range values are limited before they are plotted and
                            // before any later read of that array.
                            if (valuesOfMap[index] < GlobalConst.GasEnrichmentMinimum)
                                valuesOfMap[index] = GlobalConst.GasEnrichmentMinimum;
                            if (valuesOfMap[index] > GlobalConst.GasEnrichmentMaximum())
                                valuesOfMap[index] = GlobalConst.GasEnrichmentMaximum();

                            correctionPoints.AddPoint(new PointF(mapCharacteristicPoints.GetMapYValue(index - 1), (float)valuesOfMap[index]));
                        }
                        // The last correction value is placed at the infinity X so the curve
                        // reaches the right edge.
                        correctionPoints.AddPoint(new PointF(infinityPoint, (float)valuesOfMap[GlobalConst.MapSizeWithInside]));
                    }
           
                    // vacuum map point collections
                    petrolPoints.RemoveAll();
                    gasPoints.RemoveAll();
                    petrolAveragePoints.RemoveAll();
                    gasAveragePoints.RemoveAll();

                    correctionPoints.DrawStyle.Color = Color.Black; 
                    correctionPoints.DrawStyle.Thickness = 3.0f;
                    correctionPoints.DrawStyle.Style = DashStyle.Solid;

                    petrolPoints.DrawStyle.Color = Color.Maroon;
                    petrolPoints.DrawStyle.Thickness = 5.0f;
                    petrolPoints.DrawStyle.Style = DashStyle.Solid;
                    gasPoints.DrawStyle.Color = Color.Green;
                    gasPoints.DrawStyle.Thickness = 5.0f;
                    gasPoints.DrawStyle.Style = DashStyle.Solid;
                    petrolAveragePoints.DrawStyle.Color = Color.Orange;
                    petrolAveragePoints.DrawStyle.Thickness = 3.0f;
                    petrolAveragePoints.DrawStyle.Style = DashStyle.Solid;
                    gasAveragePoints.DrawStyle.Color = Color.Lime;
                    gasAveragePoints.DrawStyle.Thickness = 3.0f;
                    gasAveragePoints.DrawStyle.Style = DashStyle.Solid;
                
                    // A single-point collection marks the live operating point, built from the
                    // current value of visualization.wB_1 and the underpressure read from OBD.
                    PointsCollection iteratorPoint = new PointsCollection("Jumping point");
                    iteratorPoint.DrawStyle.Color = Color.Red;
                    iteratorPoint.DrawStyle.Thickness = 25.0f;
                    iteratorPoint.DrawStyle.Style = DashStyle.Solid;

                    iteratorPoint.AddPoint(new PointF(visualization.wB_1, interfaceOBD.ReadUnderpressure()));
                    // The live point is added to the current-map set under each active fuel flag,
                    // so the measured points shown follow the fuel in use; with both flags set it
                    // is added once per flag.
                    if (visualization.LPG)
                    {
                        gasPoints.AddRange(underpressureMap.GetPointsCollection(false, true));
                        currentMapTemplate.AddPointsCollection(gasPoints);
                        currentMapTemplate.AddPointsCollection(iteratorPoint);
                    }
                    if (visualization.PETROL)
                    {
                        petrolPoints.AddRange(underpressureMap.GetPointsCollection(true, true));
                        currentMapTemplate.AddPointsCollection(petrolPoints);
                        currentMapTemplate.AddPointsCollection(iteratorPoint);
                    }
                
                    // fill point collections
                    gasAveragePoints.AddRange(underpressureMap.GetPointsCollection(false, false));
                    petrolAveragePoints.AddRange(underpressureMap.GetPointsCollection(true, false));

                    standardMapAveragePoints.AddPointsCollection(gasAveragePoints);
                    standardMapAveragePoints.AddPointsCollection(petrolAveragePoints);

                    standardMapForVacuumMapChartTemplate.AddPointsCollection(correctionPoints);
                    standardMapForVacuumMapChartTemplate.AddPointsCollection(actualStandardMapPoints);

                    iteratorPointTemplate.AddPointsCollection(iteratorPoint);
                #endregion

                // prepare axis
                Axis am = new Axis();
                // The X grid uses the map characteristic values, so grid lines line up with the
                // plotted map columns.
                am.XUnitPoints = mapCharacteristicPoints.GetAllMapYValues();
                am.InfinityPoint = infinityPoint;
                am.DrawInfinityPoint = true;
                // This first Y range applies to the correction and standard map layers; it is
                // changed further down before the measured points are drawn.
                am.YMin = -25.0f;
                am.YMax = GlobalConst.GasEnrichmentMaximum();
                am.YUnit = 5.0f;
                am.UnitFont = new Font("Arial", 7.0f, FontStyle.Regular);
                am.YAxisLabel = resource.GetString("labelPressureSensorEnrichmentEnrichment.Text");
                am.XAxisLabel = resource.GetString("groupBoxInjectorsTime.Text");

                // prepare map chart
                TwoDimChart vacuumMapChart = new TwoDimChart(standardMapForVacuumMapChartTemplate);
                // The chart fills the panel's client area, and its border is drawn in the panel's
                // back color so no visible frame appears.
                vacuumMapChart.ChartGraphicArea.ChartArea = panelVacuumChart.ClientRectangle;
                vacuumMapChart.ChartGraphicArea.ChartBackColor = panelVacuumChart.BackColor;
                vacuumMapChart.ChartGraphicArea.ChartBorderColor = panelVacuumChart.BackColor;
                vacuumMapChart.ChartGraphicArea.Axis = am;
                vacuumMapChart.ChartGraphicArea.Title = resource.GetString("tabPageVacuumMapping.Text");
                vacuumMapChart.ChartGraphicArea.XGridLinesVisible = true;
                vacuumMapChart.ChartGraphicArea.YGridLinesVisible = true;

                // prepare to drawing
                Graphics g = e.Graphics;
                vacuumMapChart.ChartGraphicArea.PrepareGraphics(g);

                // draw correction and standard maps
                vacuumMapChart.ChartDataSet = standardMapForVacuumMapChartTemplate;
                vacuumMapChart.DrawLine(g);

                // draw points of standard map
                Color temp = actualStandardMapPoints.DrawStyle.Color;
                actualStandardMapPoints.DrawStyle.Color = Color.Blue;
                vacuumMapChart.DrawPoints(g);
                actualStandardMapPoints.DrawStyle.Color = temp;

                // The axis object is shared with the chart area, so setting YMax here changes the
                // scale for every later Draw call in this method. A TURBO setting gives 0..3,
                // otherwise 0..1.2.
                if (eeprom.TURBO)
                    vacuumMapChart.ChartGraphicArea.Axis.YMax = 3.0f;
                else
                    vacuumMapChart.ChartGraphicArea.Axis.YMax = 1.2f;
                vacuumMapChart.ChartGraphicArea.Axis.YMin = 0;

                // draw map
                vacuumMapChart.ChartDataSet = currentMapTemplate;
                // The measured vacuum map points are drawn against the new 0..YMax scale, not the
                // enrichment scale used for the lines above.
                vacuumMapChart.DrawPoints(g);

                // draw average map
                vacuumMapChart.ChartDataSet = standardMapAveragePoints;
                vacuumMapChart.DrawLine(g);

                // draw iterator point
                vacuumMapChart.DrawPoint(g, new PointF(visualization.wB_1, interfaceOBD.ReadUnderpressure()), Color.Red, 15.0f);
            }

            /// <summary>
            /// Works as a start/stop toggle: the panel is always shown, a running worker is asked
            /// to cancel and the method returns without changing the caption, otherwise the worker
            /// starts and the caption becomes "stop".
            /// </summary>
            private void buttonVacuumMapping_Click(object sender, EventArgs e)
            {
                panelVacuumChart.Visible = true;

                if (VacuumMappingBW.IsBusy)
                {
                    VacuumMappingBW.CancelAsync();
                    return;
                }

                // Double buffering is turned on before mapping starts so the repeated repaints
                // during mapping do not flicker.
                Forms.FormsControlsMethods.SetControlDoubbleBufferedProperty(panelVacuumChart, true);

                VacuumMappingBW.RunWorkerAsync();
                buttonVacuumMapping.Text = resource.GetString("stop");
            }

            private void buttonRemoveGas_Click(object sender, EventArgs e)
            {
                underpressureMap.RemoveGasPoints();
            }

            /// <summary>
            /// Copies the computed correction into the standard map, then discards the measured gas
            /// points and the correction curve and refreshes the map tabs. Nothing happens when no
            /// correction has been computed.
            /// </summary>
            private void buttonCalcCorrection_Click(object sender, EventArgs e)
            {
                if (underpressureMap.CorrectionValues == null)
                    return;

                // write correction to standard map
                for (int index = 1; index < underpressureMap.CorrectionValues.Length - 1; ++index)
                    standardMap.SetValue(index - 1, Convert.ToInt32(underpressureMap.CorrectionValues[index]));

                // clear resources
                underpressureMap.RemoveGasPoints();
                correctionPoints.RemoveAll();

                // refresh data at tab page
                FillVacuumMapControls();
                FillStandardMapControls();
                FillOBDcorrectionMapControls();
            }

            private void buttonRemovePetrol_Click(object sender, EventArgs e)
            {
                underpressureMap.RemovePetrolPoints();
            }


        #endregion VACUUM MAP - GUI METHODS

        #region AUTOADAPTATION

            private void buttonSetIDLE_Click(object sender, EventArgs e)
            {
                // Shows the autoadaptation tab and triggers its button as if the user had clicked
                // it, reusing that button's start logic.
                tabControl.SelectedTabPage = tabPageAutoadaptaion;
                buttonAutoadaptation.PerformClick();
            }

            /// <summary>
            /// Checks the engine state needed before autoadaptation, in a fixed order: idle RPM,
            /// reducer temperature, the requested fuel, then optionally injector 1 on gas. The
            /// first failing check writes its hint and returns false; the injector check fails
            /// without writing a hint.
            /// </summary>
            private bool CheckAutoadaptationConditions(bool checkOnPetrol, bool checkFirstInjectorOnGas)
            {
                const int minimumTemp = 50; //oC
                const int minimumRPM = 1000;

                // The limit is strict: exactly 1000 RPM still passes, 1001 fails.
                if (visualization.Rpm(eeprom.COIL) > minimumRPM)
                {
                    // The hint box can be updated from a thread other than its owner, so writes go
                    // through Invoke when InvokeRequired is true, as WinForms requires.
                    if (textBoxAutodaptationHint.InvokeRequired)
                    {
                        textBoxAutodaptationHint.Invoke(new MethodInvoker(() => { textBoxAutodaptationHint.Text = Environment.NewLine + Environment.NewLine + resource.GetString("messageAutoadaptationStayOnIdle"); }));
                    }
                    else
                    {
                        textBoxAutodaptationHint.Text = Environment.NewLine + Environment.NewLine + resource.GetString("messageAutoadaptationStayOnIdle");
                    }
                    return false;
                }
                
                // A reducer temperature of exactly 50 passes; 49 fails with the
                // wait-for-temperature hint.
                if (visualization.TEMP_R < minimumTemp)
                {
                    if (textBoxAutodaptationHint.InvokeRequired)
                    {
                        textBoxAutodaptationHint.Invoke(new MethodInvoker(() => { textBoxAutodaptationHint.Text = Environment.NewLine + Environment.NewLine + resource.GetString("messageAutoadaptationReducerTempWait"); }));
                    }
                    else
                    {
                        textBoxAutodaptationHint.Text = Environment.NewLine + Environment.NewLine + resource.GetString("messageAutoadaptationReducerTempWait");
                    }
                    return false;
                }

                // checkOnPetrol picks which fuel must be active: true requires PETROL, false
                // requires LPG.
                if (checkOnPetrol)
                {
                    if (!visualization.PETROL)
                    {
                        if (textBoxAutodaptationHint.InvokeRequired)
                        {
                            textBoxAutodaptationHint.Invoke(new MethodInvoker(() => { textBoxAutodaptationHint.Text = Environment.NewLine + Environment.NewLine + resource.GetString("messageAutoadaptationSwitchToPetrol"); }));
                        }
                        else
                        {
                            textBoxAutodaptationHint.Text = Environment.NewLine + Environment.NewLine + resource.GetString("messageAutoadaptationSwitchToPetrol");
                        }
                        return false;
                    }
                }
                else // check gas
                {
                    if (!visualization.LPG)
                    {
                        if (textBoxAutodaptationHint.InvokeRequired)
                        {
                            textBoxAutodaptationHint.Invoke(new MethodInvoker(() => { textBoxAutodaptationHint.Text = Environment.NewLine + Environment.NewLine + resource.GetString("messageAutoadaptationSwitchToGas"); }));
                        }
                        else
                        {
                            textBoxAutodaptationHint.Text = Environment.NewLine + Environment.NewLine + resource.GetString("messageAutoadaptationSwitchToGas");
                        }
                        return false;
                    }
                }

                // Index 0 is the first injector; this check only runs when the caller asks for it.
                if (checkFirstInjectorOnGas && !visualization.CheckInjectorOnGas(0))
                    return false;

                if (textBoxAutodaptationHint.InvokeRequired)
                {
                    textBoxAutodaptationHint.Invoke(new MethodInvoker(() => { textBoxAutodaptationHint.Text = String.Empty; }));
                }

                return true;
            }

            /// <summary>
            /// Returns the arithmetic mean and empties the list, so the caller's list is ready to
            /// collect the next batch. For {2, 4, 6} the sum is 12 and the result 4. An empty list
            /// gives 0/0, which is NaN for doubles.
            /// </summary>
            private Double CountMean(List<double> argumentsList)
            {                
                double suma = 0, mean = 0;
                for (int i = 0; i < argumentsList.Count; ++i)
                {
                    suma += argumentsList[i];
                }
                mean = suma / argumentsList.Count;
                argumentsList.Clear();
                return mean;
            }            

        #endregion AUTOADAPTATION

        #region SETTINGS GROUP

            #region RESOURCE METHODS
                /// <summary>
                /// Each language handler follows the same three steps: store the culture code in
                /// the form's Culture field, tick the matching menu item, then re-apply every
                /// translated string.
                /// </summary>
                private void toolStripMenuItemEnglish_Click(object sender, EventArgs e)
                {
                    Culture = "en";
                    selectLanguageItem(Culture);
                    ChangeLanguage(Culture);
                }

                private void toolStripMenuItemThai_Click(object sender, EventArgs e)
                {
                    Culture = "th";
                    selectLanguageItem(Culture);
                    ChangeLanguage(Culture);
                }

                private void toolStripMenuItemPolish_Click(object sender, EventArgs e)
                {
                    Culture = "pl";
                    selectLanguageItem(Culture);
                    ChangeLanguage(Culture);
                }

                private void toolStripMenuItemCzech_Click(object sender, EventArgs e)
                {
                    Culture = "cs";
                    selectLanguageItem(Culture);
                    ChangeLanguage(Culture);
                }

                private void toolStripMenuItemSpanish_Click(object sender, EventArgs e)
                {
                    Culture = "es";
                    selectLanguageItem(Culture);
                    ChangeLanguage(Culture);
                }

                private void toolStripMenuItemLithuanian_Click(object sender, EventArgs e)
                {
                    Culture = "lv";
                    selectLanguageItem(Culture);
                    ChangeLanguage(Culture);
                }

                private void toolStripMenuItemGerman_Click(object sender, EventArgs e)
                {
                    Culture = "de";
                    selectLanguageItem(Culture);
                    ChangeLanguage(Culture);
                }

                private void toolStripMenuItemPortuguese_Click(object sender, EventArgs e)
                {
                    Culture = "pt";
                    selectLanguageItem(Culture);
                    ChangeLanguage(Culture);
                }

                private void toolStripMenuItemRussian_Click(object sender, EventArgs e)
                {
                    Culture = "ru";
                    selectLanguageItem(Culture);
                    ChangeLanguage(Culture);
                }

                private void toolStripMenuItemSlavian_Click(object sender, EventArgs e)
                {
                    Culture = "sk";
                    selectLanguageItem(Culture);
                    ChangeLanguage(Culture);
                }

                private void toolStripMenuItemUkrainian_Click(object sender, EventArgs e)
                {
                    Culture = "uk";
                    selectLanguageItem(Culture);
                    ChangeLanguage(Culture);
                }

                private void toolStripMenuItemItalian_Click(object sender, EventArgs e)
                {
                    Culture = "it";
                    selectLanguageItem(Culture);
                    ChangeLanguage(Culture);
                }


                /// <summary>
                /// Re-applies localized text across the form for the given culture and saves it as
                /// the default. The mixture-enrichment panels are all attached before translation
                /// and detached afterwards, so the ones not on screen are translated too.
                /// </summary>
                private void ChangeLanguage(string Culture)
                {                    
                    bool noErrors = false;
                    // This test must run before the culture changes: it compares the OBD list text
                    // with the "noErrors" string of the old language, which tells whether the list
                    // is showing the placeholder rather than real errors.
                    if (listViewOBDErrors.Items.Count > 0 && listViewOBDErrors.Items[0].SubItems.Count > 1 && listViewOBDErrors.Items[0].SubItems[1].Text == resource.GetString("noErrors"))
                    {
                        noErrors = true;
                    }
                
                    // ResourceManager lookups without an explicit culture use CurrentUICulture, so
                    // every GetString and ApplyResources call below returns the new language.
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(Culture);
                    Settings.Default.Culture = this.Culture;
                    Settings.Default.Save();
                    
                    // Only one of these panels is normally in the table. Adding all five puts them
                    // in the control tree, because ChangeLanguageAllControls only reaches controls
                    // that are attached.
                    tableLayoutPanelMixtureEnrichment.Controls.Add(tableLayoutPanelSimpleMapValue, 0, 1);
                    tableLayoutPanelMixtureEnrichment.Controls.Add(tableLayoutPanelStandardMapChart, 0, 1);
                    tableLayoutPanelMixtureEnrichment.Controls.Add(tableLayoutPanelAdvancedMapData, 0, 1);
                    tableLayoutPanelMixtureEnrichment.Controls.Add(tableLayoutPanelOBDcorrectionMapChart, 0, 1);
                    tableLayoutPanelMixtureEnrichment.Controls.Add(tableLayoutPanelVacuumMapChart, 0, 1);

                    // Legends
                    if (connectedECU)
                    {
                        // pressureOscilloscope 
                        Legend pressureOscilloscopeLegend = new Legend();
                        pressureOscilloscopeLegend.AddLabel(resource.GetString("pressure"), pressureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.PressurePCName).DrawStyle);
                        pressureOscilloscopeLegend.AddLabel(resource.GetString("underpressure"), pressureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.UnderpressurePCName).DrawStyle);
                        pressureOscilloscopeLegend.AddLabel(resource.GetString("differentialPressure"), pressureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.DifferentialPressurePCName).DrawStyle);
                        pressureOscilloscopeLegend.Visible = true;
                        pressureOscilloscope.Legend = pressureOscilloscopeLegend;

                        // temperatureOscilloscope
                        Legend temperatureOscilloscopeLegend = new Legend();
                        temperatureOscilloscopeLegend.AddLabel(resource.GetString("reducer"), temperatureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.ReducerTemperaturePCName).DrawStyle);
                        temperatureOscilloscopeLegend.AddLabel(resource.GetString("gas"), temperatureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.GasTemperaturePCName).DrawStyle);
                        temperatureOscilloscopeLegend.Visible = true;
                        temperatureOscilloscope.Legend = temperatureOscilloscopeLegend;
    
                        // injectorsOscilloscope
                        Legend injectorsOscilloscopeLegend = new Legend();
                        string petrolPointsCollection;
                        string gasPointsCollection;


                        // Injector collections are named by prefix plus a 1-based number, e.g. the
                        // first petrol injector is PetrolInjectorPCName + "1"; one petrol and one
                        // gas label are added per configured injector.
                        for (int index = 0; index < eeprom.InjectorsCount; ++index)
                        {
                            petrolPointsCollection= GlobalConst.PetrolInjectorPCName + (index + 1).ToString();
                            gasPointsCollection = GlobalConst.GasInjectorPCName + (index + 1).ToString();
                            injectorsOscilloscopeLegend.AddLabel(resource.GetString("PetrolInjector") + " " + (index + 1).ToString(), injectorsOscilloscope.ChartDataSet.GetPointsCollection(petrolPointsCollection).DrawStyle);
                            injectorsOscilloscopeLegend.AddLabel(resource.GetString("GasInjector") + " " + (index + 1).ToString(), injectorsOscilloscope.ChartDataSet.GetPointsCollection(gasPointsCollection).DrawStyle);
                        }
                                                
                        injectorsOscilloscopeLegend.Visible = true;
                        injectorsOscilloscope.Legend = injectorsOscilloscopeLegend;
                    }

                    string data = resource.GetString("data");
                    string opis = resource.GetString("opis");
                
                    listViewErrorHistory.Columns[1].Text = data;
                    listViewErrorHistory.Columns[2].Text = opis;
                    listViewActualError.Columns[1].Text = opis;
                    listViewOBDErrors.Columns[1].Text = opis;
                                        
                    // Error lists hold data-driven text that ApplyResources does not touch, so
                    // they are rebuilt: history is read again and the current error is asked for
                    // its message again.
                    ReadErrorsHistory();
                    listViewActualError.Items.Clear();
                    listViewActualError.Items.Add(new ListViewItem(new string[]{"", visualization.GetError().Message}));
                    // The "no errors" placeholder is rewritten in the new language only if it was
                    // showing before the switch; real OBD errors are left as they are.
                    if (noErrors)
                    {
                        listViewOBDErrors.Items.Clear();
                        listViewOBDErrors.Items.Add(new ListViewItem(new string[]{"", resource.GetString("noErrors")}));
                    }
                    
                    panelStandardMapChart.Refresh();
                    
                    openFileDialog.Filter = resource.GetString("openFileDialog.Filter");
                    openFileDialog.Title = resource.GetString("openFileDialog.Title");
                    
                    saveFileDialog.Filter = resource.GetString("saveFileDialog.Filter");
                    saveFileDialog.Title = resource.GetString("saveFileDialog.Title");
                    
                    // Menu items are not in the Controls collection, so they are translated here.
                    // Only the top level and one level of drop-downs are covered.
                    foreach (ToolStripMenuItem item in menuStrip.Items)
                    {
                        resource.ApplyResources(item, item.Name);

                        foreach (ToolStripMenuItem stripMenuItem in item.DropDownItems)
                        {
                            resource.ApplyResources(stripMenuItem, stripMenuItem.Name);
                        }
                    }
                    
                    treeViewOscInjectorsSelectInjectors.Nodes[0].Text = resource.GetString("petrolInjectors");
                    treeViewOscInjectorsSelectInjectors.Nodes[1].Text = resource.GetString("gasInjectors");

                    // The protocol label shows runtime text; it is saved here and restored after
                    // the control-tree pass, which would otherwise reset it to its resource value.
                    string temp = labelOBDProtocol.Text;
                    
                    ChangeLanguageAllControls(Controls);
                    // ApplyResources puts the resting captions back on the worker buttons, so any
                    // worker still running gets its "stop" caption back.
                    if (OBDMappingBW.IsBusy)
                    {
                        buttonOBDcorrStart.Text = resource.GetString("stop");
                    }
                    if (VacuumMappingBW.IsBusy)
                    {
                        buttonVacuumMapping.Text = resource.GetString("stop");
                    }
                    if (AutoadaptationBW.IsBusy)
                    {
                        buttonAutoadaptation.Text = resource.GetString("stop");
                        labelAutoadaptationStartStop.Text = resource.GetString("messageAutoadaptationStop");
                    }
                    
                    // Resource application can restore designer sizes and positions, so the
                    // digital gauge overlays are scaled again to the current gauge sizes.
                    ScaleGaugeControls(gaugeControlRPM.Size, gaugeControlPressure.Size);

                    if (tableLayoutPanelMixtureEnrichment.Controls.Count > 1)
                    {
                        // Removing from the end down to index 1 keeps only the control at index 0
                        // and drops the panels attached above.
                        for (int w = tableLayoutPanelMixtureEnrichment.Controls.Count - 1; w >= 1; --w )
                            tableLayoutPanelMixtureEnrichment.Controls.RemoveAt(w);
                    }

                    labelOBDProtocol.Text = temp;
                    textBoxAutodaptationHint.Clear();
                    // The selected enrichment mode decides which single panel goes back into cell
                    // (0,1); an index outside 0..4 leaves the cell empty.
                    switch (comboBoxMixtureEnrichmentType.SelectedIndex)
                    {
                        case 0: //Szybki
                            tableLayoutPanelMixtureEnrichment.Controls.Add(tableLayoutPanelSimpleMapValue, 0, 1);
                            break;
                        case 1: //Zaawansowany
                            tableLayoutPanelMixtureEnrichment.Controls.Add(tableLayoutPanelStandardMapChart, 0, 1);
                            break;
                        case 2: //Ekspert
                            tableLayoutPanelMixtureEnrichment.Controls.Add(tableLayoutPanelAdvancedMapData, 0, 1);
                            break;
                        case 3: //Mapowanie
                            tableLayoutPanelMixtureEnrichment.Controls.Add(tableLayoutPanelOBDcorrectionMapChart, 0, 1);
                            break;
                        case 4: //Podciśnienie
                            tableLayoutPanelMixtureEnrichment.Controls.Add(tableLayoutPanelVacuumMapChart, 0, 1);
                            break;
                            
                        default:
                            break;
                    }
                }

                /// <summary>
                /// Walks the control tree depth first and applies resources keyed by each control's
                /// Name. Controls with empty Text are skipped, but their children are still
                /// visited.
                /// </summary>
                public void ChangeLanguageAllControls(Control.ControlCollection controls)
                {
                    foreach (Control control in controls)
                    {
                        if (control.Text != "")
                        {
                            resource.ApplyResources(control, control.Name);
                        }
                        // Only controls whose exact type is ComboBox are handled here; subclasses
                        // are not. Item keys follow the designer pattern "<name>.Items" for item 0
                        // and "<name>.Items1", "<name>.Items2" for the rest.
                        if (control.GetType() == typeof(ComboBox))
                        {
                            for (int i = 0; i < (control as ComboBox).Items.Count; i++)
                            {
                                String itemName;
                                if (i == 0)
                                    itemName = control.Name + ".Items";
                                else
                                    itemName = control.Name + ".Items" + i;
                                // GetString returns null for a missing key, and then the item
                                // keeps its current text.
                                if ((itemName = resource.GetString(itemName)) != null)
                                    (control as ComboBox).Items[i] = itemName;
                            }
                        }
                        ChangeLanguageAllControls(control.Controls);
                    }
                }

                /// <summary>
                /// Maps the culture code to its menu item's Name and ticks only that item among the
                /// language entries. An unknown code leaves strName empty, which unticks every item
                /// with a non-empty Name.
                /// </summary>
                private void selectLanguageItem(string name)
                {
                    string strName = "";

                    switch (name)
                    {
                        case "pl":
                            strName = this.toolStripMenuItemPolish.Name;
                            break;
                        case "en":
                            strName = this.toolStripMenuItemEnglish.Name;
                            break;
                        case "th":
                            strName = this.toolStripMenuItemThai.Name;
                            break;
                        case "cs":
                            strName = this.toolStripMenuItemCzech.Name;
                            break;
                        case "es":
                            strName = this.toolStripMenuItemSpanish.Name;
                            break;
                        case "lv":
                            strName = this.toolStripMenuItemLithuanian.Name;
                            break;
                        case "de":
                            strName = this.toolStripMenuItemGerman.Name;
                            break;
                        case "pt":
                            strName = this.toolStripMenuItemPortuguese.Name;
                            break;
                        case "ru":
                            strName = this.toolStripMenuItemRussian.Name;
                            break;
                        case "sk":
                            strName = this.toolStripMenuItemSlavian.Name;
                            break;
                        case "uk":
                            strName = this.toolStripMenuItemUkrainian.Name;
                            break;
                        case "it":
                            strName = this.toolStripMenuItemItalian.Name;
                            break;
                        default:
                            break;
                    }

                    foreach (ToolStripMenuItem stripItemLanguage in this.toolStripMenuItemLanguage.DropDownItems)
                    {
                        if (stripItemLanguage.Name == strName)
                            stripItemLanguage.Checked = true;
                        else
                            stripItemLanguage.Checked = false;
                    }
                }
            #endregion RESOURCE METHODS

            #region FORM SIZE CHANGED
                /// <summary>
                /// ResumeLayout right after SuspendLayout runs any pending layout at once, so
                /// controls have their new sizes before the irregular controls are measured.
                /// </summary>
                private void FormMain_SizeChanged(object sender, EventArgs e)
                {
                    this.SuspendLayout();
                    this.ResumeLayout();

                    ChangeSizeIrregularControls();
                }

                /// <summary>
                /// Places the digital readouts over the RPM and pressure gauges. Each scale is the
                /// smaller of the width and height ratios against fixed base sizes, which keeps the
                /// overlay inside the gauge. For an RPM gauge of 318x334 both ratios are 2, giving
                /// a 212x100 readout at y = 167 + 30 = 197.
                /// </summary>
                private void ScaleGaugeControls(Size sizeRpm, Size sizePressure)
                {
                    float scale = ((float)(sizeRpm.Width) / 159);
                    float temp = ((float)(sizeRpm.Height) / 167);
                    float finalScale = temp < scale ? temp : scale;

                    int width = Convert.ToInt32(finalScale * 106);
                    int height = Convert.ToInt32(finalScale * 50);
                    int yPositionRpm = Convert.ToInt32((sizeRpm.Height / 2) + 15 * finalScale);

                    gaugeControlRPMDigital.Size = new Size(width, height);
                    gaugeControlRPMDigital.Location = new Point(3, yPositionRpm);

                    // The pressure gauge uses its own base height, width factor and vertical
                    // offset, so its readout sits differently from the RPM one.
                    scale = ((float)(sizePressure.Width) / 159);
                    temp = ((float)(sizePressure.Height) / 162);
                    finalScale = temp < scale ? temp : scale;

                    width = Convert.ToInt32(finalScale * 108);
                    height = Convert.ToInt32(finalScale * 50);
                    int yPositionPressure = Convert.ToInt32((sizePressure.Height / 2) + 24 * finalScale);

                    gaugeControlPressureDigital.Size = new Size(width, height);
                    gaugeControlPressureDigital.Location = new Point(1, yPositionPressure);
                }

                /// <summary>
                /// Sets the given font on every control in the tree, recursively. Bold controls get
                /// a new bold Font built from the given one for each control, so bold text stays
                /// bold; the others share the same Font instance.
                /// </summary>
                public void ChangeFontSize(Control.ControlCollection controls, Font font)
                {
                    Font boldFont;
                    foreach (Control control in controls)
                    {
                        if (control.Font.Bold)    // warunek: istnieje pogrubiona czcionka;
                        {
                            boldFont = new Font(font, FontStyle.Bold);
                            control.Font = boldFont;
                        }
                        else
                        {
                            control.Font = font;
                        }
                        ChangeFontSize(control.Controls, font);
                    }
                }

                /// <summary>
                /// Below 670 px of window height the minimum size is always used. Otherwise the
                /// size scales by the smaller of the height and width ratios against the start size
                /// and is clamped to [min, max]. With a 1000x700 start, a 1500x1400 window gives
                /// ratios 2 and 1.5, so a 10 pt font becomes 15 pt unless max is lower.
                /// </summary>
                private Font NewFontSize(float minFontSize, float currentFontSize, float maxFontSize, Size currentWindowSize)
                {
                    if (currentWindowSize.Height < 670)
                    {
                        return new Font(this.Font.FontFamily, minFontSize, this.Font.Style);
                    }
                    
                    Font fontSize;

                    float temp = (float)currentWindowSize.Height / (float)formStartSize.Height;
                    float scale = (float)currentWindowSize.Width / (float)formStartSize.Width;
                    float finalScale = temp < scale ? temp : scale;
                    float newFontSize = currentFontSize * finalScale;

                    if (newFontSize < minFontSize)
                        newFontSize = minFontSize;
                    else if (newFontSize > maxFontSize)
                        newFontSize = maxFontSize;

                    fontSize = new Font(this.Font.FontFamily, newFontSize, this.Font.Style);

                    return fontSize;
                }

                /// <summary>
                /// Handles the controls that anchoring alone does not size: the gauge overlays and
                /// the oscilloscope settings panel.
                /// </summary>
                private void ChangeSizeIrregularControls()
                {
                    ScaleGaugeControls(gaugeControlRPM.Size, gaugeControlPressure.Size);// change font size for gauge digital controls        

                    // The panel is resized only when its width differs from the settings button's
                    // width. It becomes 29% of the form width, e.g. 290 px for a 1000 px form.
                    if (panelOscilloscopesSettings.Width != buttonOscilloscopesSettings.Width)
                    {
                        panelOscilloscopesSettings.Width = Convert.ToInt32(this.Width * 0.29); // width = 426 pixels for 1467 this.Width;
                    }
                }
        #endregion
        #endregion SETTINGS GROUP
    }
}
