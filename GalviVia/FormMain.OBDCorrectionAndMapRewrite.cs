/*
 * Moves controller data between the main form's in-memory structures and its helper windows and
 * charts. ShowDriverPLayer packs eight structures into a DriverParameters object and hands the
 * recording window delegates for reading and writing back visualisation, vacuum-map and parameter
 * bytes. In the diagnostics part, a button starts a background OBD reading of corrections, and the
 * Paint handler redraws the standard map, the received correction curve and the current segment.
 * When the map type changes, CheckAndRewriteMapValues calls a helper in check mode to see whether
 * the target map differs, asks the user, and then calls the same helper in write mode.
 * DriverCPUMappingDoWork builds three charts once, then loops while polling DriverCPUMappingBW,
 * refreshing the petrol, gas and standard-map series at different tick counts until cancellation
 * is requested.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;

using GalviVia.Data.DataStructures;
using GalviVia.Chart;
using GalviVia.Forms;


namespace GalviVia
{
    public partial class FormMain : Form
    {

        /// <summary>
        /// Funkcja tworząca i wyświetlająca okno FormRecordingParameters, podstawowego okna programu.
        /// </summary>
        private void ShowDriverPLayer()
        {
            // A new window is created on each call, and Owner ties it to this form, so it stays
            // above the form and is minimized and closed with it.
            FormRecordingParameters formRecordingParameters = new FormRecordingParameters();

            formRecordingParameters.Owner = this;

            // The parameters delegate below returns this same object every time, and its byte data
            // is set only here, before the window opens.
            DriverParameters driverParameters = new DriverParameters();

            // Each structure is stored under its own type, and driverParametersOut uses the same
            // type to read it back, so a structure added here needs a matching restore call there.
            driverParameters.SetByteData(eeprom.DataStructureToByteArray(), typeof(Eeprom));
            driverParameters.SetByteData(eeprom2.DataStructureToByteArray(), typeof(Eeprom2));
            driverParameters.SetByteData(mapCharacteristicPoints.DataStructureToByteArray(), typeof(MapsCharacteristicPoints));
            driverParameters.SetByteData(standardMap.DataStructureToByteArray(), typeof(StandardMap));
            driverParameters.SetByteData(advancedMap.DataStructureToByteArray(), typeof(AdvancedMap));
            driverParameters.SetByteData(gasTempEnrCharPoints.DataStructureToByteArray(), typeof(GasTemperatureEnrichmentCharacteristicPoints));
            driverParameters.SetByteData(gasTempEnrValues.DataStructureToByteArray(), typeof(GasTemperatureEnrichmentValues));
            driverParameters.SetByteData(differentialPressureEnrMap.DataStructureToByteArray(), typeof(DifferentialPressureEnrichmentMap));

            // These delegates run on each call, so unlike parameters they read visualization and
            // vacuumMap as they are whenever the window asks.
            formRecordingParameters.visualisationBytes = delegate { return visualization.DataStructureToByteArray(); };
            formRecordingParameters.mappingBytes = delegate { return vacuumMap.DataStructureToByteArray(); };
            formRecordingParameters.parameters = delegate { return driverParameters; };
            // The Out delegates load new content into the form's existing structure objects; the
            // form keeps the same instances.
            formRecordingParameters.visualisationBytesOut = delegate(byte[] data) { visualization.DataStructureFromByteArray(data); };
            formRecordingParameters.mappingBytesOut = delegate(byte[] data) { vacuumMap.DataStructureFromByteArray(data); };
            // Reloads all eight structures from the given DriverParameters, using the same type
            // keys that were used when packing them above.
            formRecordingParameters.driverParametersOut = delegate(DriverParameters param)
            {
                eeprom.DataStructureFromByteArray(param.GetByteData(typeof(Eeprom)));
                eeprom2.DataStructureFromByteArray(param.GetByteData(typeof (Eeprom2)));
                mapCharacteristicPoints.DataStructureFromByteArray(param.GetByteData(typeof(MapsCharacteristicPoints)));
                standardMap.DataStructureFromByteArray(param.GetByteData(typeof(StandardMap)));
                advancedMap.DataStructureFromByteArray(param.GetByteData(typeof(AdvancedMap)));
                gasTempEnrCharPoints.DataStructureFromByteArray(param.GetByteData(typeof(GasTemperatureEnrichmentCharacteristicPoints)));
                gasTempEnrValues.DataStructureFromByteArray(param.GetByteData(typeof(GasTemperatureEnrichmentValues)));
                differentialPressureEnrMap.DataStructureFromByteArray(param.GetByteData(typeof(DifferentialPressureEnrichmentMap)));
            };
            // Plain field writes, so the window sets this form's demoNFlag and demoPauseFlag
            // directly.
            formRecordingParameters.demoN = delegate(bool demoN) { demoNFlag = demoN; };
            formRecordingParameters.demoNPause = delegate(bool demoN) { demoPauseFlag = demoN; };

            // In demonstration mode the reading is started before the window is shown. If
            // StartReadnig returns false, the window is never shown, and autodetection runs as if
            // its menu item had been clicked, with a dummy sender and empty arguments.
            if (demonstrationFlag)
            {
                if (!formRecordingParameters.StartReadnig(demonstrationFlag))
                {
                    autodetekcjaToolStripMenuItem_Click(new Object(), new EventArgs());
                    return;
                }
            }

            // Show is modeless, so this method returns at once while the window stays open.
            formRecordingParameters.Show();
            return;

        }

        /* Zakładka DriverParameters **************************************************** */

        /// <summary>
        /// Ustawienie flagi z pliku konfiguracyjnego odpowiadającej za wykrywanie instalacji Sport Gas
        /// </summary>
        private void checkBoxFlagsInstalSport_Click(object sender, EventArgs e)
        {
            // Written on every click whatever the connection state, unlike the jump-correction
            // flag below.
            eeprom.SPORT = checkBoxFlagsInstalSport.Checked;      //przypisanie wartości do struktury eeprom
        }

        /// <summary>
        /// Ustawienie flagi korekty skoków
        /// </summary>
        private void checkBoxJumpCorrect_Click(object sender, EventArgs e)
        {
            // Without a connected ECU the click still toggles the checkbox, but eeprom.JumpKor
            // keeps its previous value, so the two can disagree.
            if (connectedECU == true)
            {
                eeprom.JumpKor = checkBoxJumpCorrect.Checked;
            }
        }

        /// <summary>
        /// Zapisanie czasu korecyjnego wtryskiwaczy
        /// </summary>
        private void spinEditKorektaInjTime_Validated(object sender, EventArgs e)
        {
            // Runs on Validated, so the value is taken only after focus leaves the editor and
            // validation passes.
            eeprom.KorektaInjTime = (ushort)spinEditKorektaInjTime.Value;
        }


        /* Zakładka Diagnostyka ********************************************************* */
        #region Zakladka diagnostyki

        /// <summary>
        /// Zdarzenie uruchomombienia odbierania odczytu - aktualny na OBD  - tylko wartości korekty ze standardowej mapy
        /// </summary>
        private void buttonOBDcorrStart_Click(object sender, EventArgs e)
        {
            // The same button starts and stops the reading. While OBDMappingBW is busy, a click
            // only requests cancellation; the worker has to notice it, so nothing in the UI is
            // restored here.
            if (OBDMappingBW.IsBusy)        //jeżeli trwa mapowanie zatrzymanie go
            {
                OBDMappingBW.CancelAsync();
            }
            else
            {
                // Corrections are read only while visualization reports gas operation; otherwise a
                // warning is shown and nothing starts.
                if (!visualization.LPG) //sprawdzenie czy przepustnica jest gazie
                {
                    //wyświetlanie komunikatu ostrzegawczego 
                    MessageBox.Show(resource.GetString("messageSwitchToGas"), resource.GetString("messageAttention"), MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                }
                else
                {
                    // StartReadingOnlyCorrections both starts the reading and returns the address
                    // that is later passed to the worker. A result of 0 is treated as no
                    // communication with the interface.
                    int adress = interfaceOBD.StartReadingOnlyCorrections();    //pobranie adresu odczytu i oraz uruchomienie odczytu danych
                    if (adress == 0)    //wyświetlenie komunikatu o braku komunikacji z interfejsem
                    {
                        //wyświetlanie komunikatu ostrzegawczego 
                        MessageBox.Show(resource.GetString("messageCorrectionError"), resource.GetString("messageAttention"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        // Layout is suspended so that the row and column changes below are applied
                        // in one pass at ResumeLayout.
                        tableLayoutPanelDiagnostics.SuspendLayout();

                        
                        // Gives the first two rows 70% and 30% of the space and collapses the
                        // third to an absolute 1 pixel row.
                        if (tableLayoutPanelDiagnostics.RowStyles.Count > 1)
                        {
                            tableLayoutPanelDiagnostics.RowStyles[0].SizeType = SizeType.Percent;
                            tableLayoutPanelDiagnostics.RowStyles[1].SizeType = SizeType.Percent;
                            tableLayoutPanelDiagnostics.RowStyles[0].Height = 70;
                            tableLayoutPanelDiagnostics.RowStyles[1].Height = 30;
                            tableLayoutPanelDiagnostics.RowStyles[2].SizeType = SizeType.Absolute;
                            tableLayoutPanelDiagnostics.RowStyles[2].Height = 1;

                            // Column 9 is resized only when at least ten columns exist, so index 9
                            // is present.
                            if (tableLayoutOBDVisualization.ColumnStyles.Count >= 10)
                            {
                                tableLayoutOBDVisualization.ColumnStyles[9].Width = 25;
                            }
                        }
                        tableLayoutPanelDiagnostics.ResumeLayout();

                        // Double buffering the panel reduces flicker because the whole chart is
                        // redrawn on each Paint.
                        panelOBDcorrectionMapChart.Visible = true;
                        FormsControlsMethods.SetControlDoubbleBufferedProperty(panelOBDcorrectionMapChart, true);
                        // The correction map gets the standard map values as they are at start,
                        // before the worker begins reading.
                        obdCorrectionMap.SetEngineLoadValues(standardMap.GetAllValues());
                        this.buttonOBDcorrStart.Text = resource.GetString("stop");
                        // The OBD readings button stays disabled while the correction reading
                        // runs.
                        this.buttonOBDReadings.Enabled = false;

                        //czyszcczenie ekranu reprezentującego dane OBD
                        ClearInterfaceOBDReadingsControls();
                        // The OBD display is cleared first so old readings are not shown beside
                        // the new ones, and then the address from the interface becomes the
                        // worker's argument.
                        this.OBDMappingBW.RunWorkerAsync(adress);
                    }
                }
            }
        }

        /// <summary>
        /// Paint - odwzorowanie korekty 
        /// </summary>
        private void panelOBDcorrectionMapChart_Paint(object sender, PaintEventArgs e)
        {
            // Each Paint rebuilds the chart from scratch. chartDataSetOBD holds the correction and
            // standard-map curves and is drawn first; chartDataSetOBDCorrection holds only the
            // highlighted segment and is drawn on top.
            ChartDataSet chartDataSetOBDCorrection = new ChartDataSet("vacuumMapPoint");
            ChartDataSet chartDataSetOBD = new ChartDataSet("vacuumMapStandartMapPoint");
            // The standard-map series is fetched by name from standardMapChart's data set and
            // refilled below from standardMap.
            PointsCollection pointsCollectionOBDSM = standardMapChart.ChartDataSet.GetPointsCollection("StandardMapPCName");
            PointsCollection pointCollectionOBDCorrection = new PointsCollection("KorektaOBD");
            bool correctionTableValid;
            // correctionTableValid decides whether the correction curve gets any points; when it
            // is false, only the standard map appears in chartDataSetOBD.
            double[] correctionTable = obdCorrectionMap.GetCorrectionTable(out correctionTableValid);

            pointsCollectionOBDSM.RemoveAll();
            pointCollectionOBDCorrection.RemoveAll();

            // Values 0 to 10 go at the eleven breakpoint X values. Value 11 has no breakpoint and
            // is placed at infinityPoint after the loop.
            for (int i = 0; i < 11; i++)
            {
                pointsCollectionOBDSM.AddPoint(new PointF(mapCharacteristicPoints.GetMapYValue(i), standardMap.GetValue(i)));
                if (correctionTableValid)
                {
                    pointCollectionOBDCorrection.AddPoint(new PointF(mapCharacteristicPoints.GetMapYValue(i), (float)correctionTable[i]));
                }
            }

            // One unit past the last breakpoint. For example, if GetMapYValue(10) is 12, the last
            // range is plotted at x = 13.
            float infinityPoint = mapCharacteristicPoints.GetMapYValue(10) + 1f;

            pointsCollectionOBDSM.AddPoint(new PointF(infinityPoint, standardMap.GetValue(11)));

            if (correctionTableValid)
            {
                pointCollectionOBDCorrection.AddPoint(new PointF(infinityPoint, (float)correctionTable[11]));
            }

            PointsCollection pointsJump = new PointsCollection("Jumping point");

            pointsJump.DrawStyle.Color = Color.Blue;
            pointsJump.DrawStyle.Thickness = 5f;
            pointsJump.DrawStyle.Style = System.Drawing.Drawing2D.DashStyle.Solid;
            pointCollectionOBDCorrection.DrawStyle.Color = Color.Black;
            pointCollectionOBDCorrection.DrawStyle.Thickness = 5f;
            pointCollectionOBDCorrection.DrawStyle.Style = System.Drawing.Drawing2D.DashStyle.Solid;

            // statusMap gives the current injector time's position among the breakpoints. When it
            // is above 0, the segment between breakpoints statusMap-1 and statusMap is drawn in
            // blue at 5 px; for example, 3 highlights points 2 and 3. With 0 or less, the segment
            // series stays empty.
            int statusMap = visualization.GetInjectorTimePosition(mapCharacteristicPoints.GetAllMapYValues());

            if (statusMap > 0)
            {
                pointsJump.AddPoint(new PointF(mapCharacteristicPoints.GetMapYValue(statusMap - 1), standardMap.GetValue(statusMap - 1)));
                pointsJump.AddPoint(new PointF(mapCharacteristicPoints.GetMapYValue(statusMap), standardMap.GetValue(statusMap)));
            }

            chartDataSetOBDCorrection.AddPointsCollection(pointsJump);

            chartDataSetOBD.AddPointsCollection(pointCollectionOBDCorrection);
            chartDataSetOBD.AddPointsCollection(pointsCollectionOBDSM);            

            // The X axis uses the breakpoints plus an infinity point, and Y runs from -25 to
            // GasEnrichmentMaximum in steps of 5. DriverCPUMappingDoWork builds an axis with the
            // same settings, so a change here may need repeating there.
            Axis axis = new Axis();

            axis.XUnitPoints = mapCharacteristicPoints.GetAllMapYValues();
            axis.InfinityPoint = infinityPoint;
            axis.DrawInfinityPoint = true;
            axis.YMin = -25f;
            axis.YMax = GlobalConst.GasEnrichmentMaximum();
            axis.YUnit = 5f;
            axis.UnitFont = new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Regular);
            axis.YAxisLabel = resource.GetString("labelPressureSensorEnrichmentEnrichment.Text");
            axis.XAxisLabel = resource.GetString("groupBoxInjectorsTime.Text");

            TwoDimChart chart = new TwoDimChart(chartDataSetOBD);

            // The chart fills the panel's client area, and the border uses the background colour,
            // so no frame is visible.
            chart.ChartGraphicArea.ChartArea = panelOBDcorrectionMapChart.ClientRectangle;
            chart.ChartGraphicArea.ChartBackColor = panelOBDcorrectionMapChart.BackColor;
            chart.ChartGraphicArea.ChartBorderColor = panelOBDcorrectionMapChart.BackColor;
            chart.ChartGraphicArea.Axis = axis;
            chart.ChartGraphicArea.Title = resource.GetString("tabPageOBDcorrection.Text");
            chart.ChartGraphicArea.XGridLinesVisible = true;
            chart.ChartGraphicArea.YGridLinesVisible = true;
            
            Graphics g = e.Graphics;

            // PrepareGraphics must come before any drawing, and DrawLine draws the grid and curves
            // of chartDataSetOBD before the points are added.
            chart.ChartGraphicArea.PrepareGraphics(g);       //inicjalizacja wykresu je]eśli istnieje taka potrzeba           
            chart.DrawLine(g);  //rysowanie kratki, wykresu, itp

            // The standard-map points are drawn in blue only for this call, and then the original
            // colour is put back so the change does not outlast the draw.
            Color c = pointsCollectionOBDSM.DrawStyle.Color;
           
            pointsCollectionOBDSM.DrawStyle.Color = Color.Blue;
            chart.DrawPoints(g);
            
            pointsCollectionOBDSM.DrawStyle.Color = c;

            // Swapping the data set and drawing last puts the highlighted segment's points and
            // line above everything else.
            chart.ChartDataSet = chartDataSetOBDCorrection;
            chart.DrawPoints(g);
            chart.DrawLine(g);
        }

        /// <summary>
        /// Zminimalizowanie wszystkich sekcji ustawień zaawansowanych
        /// </summary>
        private void MinimizeAllAdvencedSettings()
        {
            // Collapses the eight advanced sections, indexes 0 to 7, each paired with its own
            // minimize button.
            ChangeAdvancedSettingsTableSize(0, buttonAdvCorrOnSelectedInjMinimize);
            ChangeAdvancedSettingsTableSize(1, buttonAdvExtraInjFilteringMinimize);
            ChangeAdvancedSettingsTableSize(2, buttonAdvMazdaFilterMinimize);
            ChangeAdvancedSettingsTableSize(3, buttonAdvCorrToGasTemperatureMinimize);
            ChangeAdvancedSettingsTableSize(4, buttonBoxAdvCorrToReducerTemperatureMinimize);
            ChangeAdvancedSettingsTableSize(5, buttonPetrolPumpMinimize);
            ChangeAdvancedSettingsTableSize(6, buttonInjectorsLubricationMinimize);
            ChangeAdvancedSettingsTableSize(7, buttonPressureSensorEnrichmentMinimize);
        }


        /* Zakładka driver Parameters ******************************************** */

        /// <summary>
        /// Obsługa spacji - przełączenie między benzyną a gazem
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // W reakcji na naciśnięcie spacji
            if (keyData == Keys.Space)
            {
                // Przełączenie spacją PB/LPG
                if (visualization.PETROL)           // Jeżeli pracuje na benzynie
                {
                    // Symulacja przycisku
                    buttonSwitchToGas.PerformClick();
                }
                else
                {
                    // Symulacja przycisku
                    buttonSwitchToPetrol.PerformClick();
                }
                // Returning true consumes Space, so the focused control never receives it; a
                // focused checkbox will not toggle and a text box will not get a space. keyData
                // includes modifiers, so Shift+Space does not match and passes through.
                return true;   // Indicate that the key was processed.
            }
            // Every other key, including Space with modifiers, goes through normal processing.
            return base.ProcessCmdKey(ref msg, keyData);           // Run the method in the parent.
        }

        /// <summary>
        /// Sprawdzenie czy mapa zawiera dane inne niż tymczasowa i odpowiednia edycja danych
        /// na mapie na którą wybrano
        /// </summary>
        /// <param name="previousMap">Poprzednia tablica</param>
        /// <param name="currentMap">Aktualna tablica korekty nachylenia</param>
        private void CheckAndRewriteMapValues(ushort previousMap, ushort currentMap)
        {
            // Map ids, as used by the helpers: 0 is the simple map, held as the single value
            // eeprom.nachylenie_G; 1 is the 12-value standard map; 2 is the advanced map of 7 rows
            // by 12 values.
            bool rewriteValues = false;
            DialogResult dialogResult;

            // Check pass: with false the helpers only compare and return true at the first
            // difference, changing nothing. An unknown previousMap, or a currentMap equal to it,
            // has no branch and leaves false, so the user is not asked.
            switch (previousMap)
            {
                // Uproszczona mapa
                case 0: rewriteValues = CheckAndRewriteValuesFromSimpleMap(currentMap, false);
                    break;
                case 1: rewriteValues = CheckAndRewriteValuesFromStandartMap(currentMap, false);
                    break;
                case 2: rewriteValues = CheckAndRewriteValuesFromAdvancedMap(currentMap, false);
                    break;
            }

            // The user is asked only when the target map differs from the source. Answering No
            // leaves the target map unchanged.
            if (rewriteValues == true)
            {
                // Zapytanie czy wartości nadpisać
                dialogResult = MessageBox.Show(resource.GetString("messageRewriteValues"), resource.GetString("messageAttention"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
 
                if (dialogResult == DialogResult.Yes)
                {
                    // Write pass: the same helper is called again with true, and this time it
                    // copies the source values into the target map.
                    switch (previousMap)
                    {
                        // Uproszczona mapa
                        case 0: 
                            rewriteValues = CheckAndRewriteValuesFromSimpleMap(currentMap, true);
                            break;
                        case 1: 
                            rewriteValues = CheckAndRewriteValuesFromStandartMap(currentMap, true);
                            break;
                        case 2: 
                            rewriteValues = CheckAndRewriteValuesFromAdvancedMap(currentMap, true);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Sprawdzenie lub przepisanie wartości z mapy uproszczonej na wybraną mapę
        /// </summary>
        private bool CheckAndRewriteValuesFromSimpleMap(ushort currentMap, bool rewriteValues)
        {
            // Na tablicę standardową
            if (currentMap == 1)
            {
                // Simple to standard: all 12 cells take nachylenie_G, and the status-bar progress
                // bar shows 12 steps during the copy. For example, nachylenie_G = 5 gives twelve
                // cells of 5.
                if (rewriteValues)
                {
                    toolStripProgressBar.Maximum = 12;
                    toolStripProgressBar.Step = 1;
                    toolStripProgressBar.Value = 0;
                    toolStripProgressBar.Visible = true;
                    for (int k = 0; k < 12; k++)
                    {
                        standardMap.SetValue(k, eeprom.nachylenie_G);
                        toolStripProgressBar.PerformStep();
                    }
                    toolStripProgressBar.Visible = false;
                }
                else
                {
                    // Returns true at the first standard cell that differs from nachylenie_G.
                    for (byte k = 0; k < 12; k++)
                    {
                        if (standardMap.GetValue(k) != eeprom.nachylenie_G)
                        {
                            return true;
                        }
                    }
                }
            }

            // Na tablicę zaawansowaną
            if (currentMap == 2)
            {
                // Simple to advanced: 7 rows × 12 columns = 84 cells, one progress step each.
                // Convert.ToSByte throws OverflowException outside -128 to 127, and cells written
                // before that keep their new values.
                if (rewriteValues)
                {
                    toolStripProgressBar.Maximum =12 * 7;
                    toolStripProgressBar.Step = 1;
                    toolStripProgressBar.Value = 0;
                    toolStripProgressBar.Visible = true;
                    for (byte l = 0; l < 7; l++)
                    {
                        for (byte k = 0; k < 12; k++)
                        {
                            advancedMap.SetValue(l, k, Convert.ToSByte(eeprom.nachylenie_G));
                            toolStripProgressBar.PerformStep();
                        }
                    }
                    toolStripProgressBar.Visible = false;
                }
                else
                {
                    // Compares all 84 advanced cells with nachylenie_G and returns true at the
                    // first difference.
                    for (byte l = 0; l < 7; l++)
                    {
                        for (byte k = 0; k < 12; k++)
                        {
                            if (advancedMap.GetValue(l, k) != eeprom.nachylenie_G)
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Standard map as the source. A simple target takes only cell 0; an advanced target gets
        /// the 12 values copied into each of its 7 rows.
        /// </summary>
        private bool CheckAndRewriteValuesFromStandartMap(ushort currentMap, bool rewriteValues)
        {
            // Na tablicę uproszczoną
            if (currentMap == 0)
            {
                if (rewriteValues)
                {
                    // Only the first cell is used; for example, standard values 4, 6, 8, … set
                    // nachylenie_G to 4.
                    eeprom.nachylenie_G = standardMap.GetValue(0);
                }
                else
                {
                    // Only cell 0 is compared, so differences in cells 1 to 11 do not trigger the
                    // question.
                    if (eeprom.nachylenie_G != standardMap.GetValue(0))
                    {
                        return true;
                    }
                }
            }

            // Na tablicę zaawansowaną
            if (currentMap == 2)
            {
                if (rewriteValues)
                {
                    toolStripProgressBar.Maximum = 12 * 7;
                    toolStripProgressBar.Step = 1;
                    toolStripProgressBar.Value = 0;
                    toolStripProgressBar.Visible = true;
                    // Each row l gets the same 12 values; for example, standard cell 3 = 7 makes
                    // cell (l, 3) = 7 for all seven rows.
                    for (byte l = 0; l < 7; l++)
                    {
                        for (byte k = 0; k < 12; k++)
                        {
                            advancedMap.SetValue(l, k, Convert.ToSByte(standardMap.GetValue(k)));
                            toolStripProgressBar.PerformStep();
                        }
                    }
                    toolStripProgressBar.Visible = false;
                }
                else
                {
                    // True as soon as any advanced cell differs from the standard value in the
                    // same column, in any row.
                    for (byte l = 0; l < 7; l++)
                    {
                        for (byte k = 0; k < 12; k++)
                        {
                            if (advancedMap.GetValue(l, k) != standardMap.GetValue(k))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Advanced map as the source. A simple target takes cell (0, 0), and a standard target
        /// takes row 0; rows 1 to 6 are not read.
        /// </summary>
        private bool CheckAndRewriteValuesFromAdvancedMap(ushort currentMap, bool rewriteValues)
        {
            // Na tablicę uproszczoną
            if (currentMap == 0)
            {
                if (rewriteValues)
                {
                    eeprom.nachylenie_G = advancedMap.GetValue(0, 0);
                }
                else
                {
                    // Only cell (0, 0) is compared.
                    if (eeprom.nachylenie_G != advancedMap.GetValue(0, 0))
                    {
                        return true;
                    }
                }
            }

            // Na tablicę standardową
            if (currentMap == 1)
            {
                if (rewriteValues)
                {
                    toolStripProgressBar.Maximum = 12;
                    toolStripProgressBar.Step = 1;
                    toolStripProgressBar.Value = 0;
                    toolStripProgressBar.Visible = true;
                    // Copies row 0 column by column, 12 progress steps.
                    for (int k = 0; k < 12; k++)
                    {
                        standardMap.SetValue(k, advancedMap.GetValue(0, k));
                        toolStripProgressBar.PerformStep();
                    }
                    toolStripProgressBar.Visible = false;
                }
                else
                {
                    // Only row 0 is compared, so the other six rows never trigger the question.
                    for (byte k = 0; k < 12; k++)
                    {
                        if (advancedMap.GetValue(0, k) != standardMap.GetValue(k))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Worker body. It sets up the axis and series of three charts, loads the petrol and gas
        /// samples once, and then runs a loop of roughly 100 ms ticks that refreshes the data on
        /// tick counts and redraws the current-position cursor on every tick, until cancellation is
        /// requested.
        /// </summary>
        private void DriverCPUMappingDoWork(object sender, DoWorkEventArgs e)
        {
            driverCPUMapChart.ChartGraphicArea.Title = "Mapowanie procesora sterownika";
            driverCPUMapChart.ChartGraphicArea.XGridLinesVisible = true;
            driverCPUMapChart.ChartGraphicArea.YGridLinesVisible = true;

            // Same infinity point as in the correction chart: one unit past the last breakpoint.
            float infinityPoint = mapCharacteristicPoints.GetMapYValue(10) + 1f;

            Axis axis = new Axis();

            axis.XUnitPoints = mapCharacteristicPoints.GetAllMapYValues();
            axis.InfinityPoint = infinityPoint;
            axis.DrawInfinityPoint = true;
            axis.YMin = -25f;
            axis.YMax = GlobalConst.GasEnrichmentMaximum();
            axis.YUnit = 5f;
            axis.UnitFont = new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Regular);
            axis.YAxisLabel = resource.GetString("labelPressureSensorEnrichmentEnrichment.Text");
            axis.XAxisLabel = resource.GetString("groupBoxInjectorsTime.Text");

            // One Axis object is shared by all three charts, so a change to it shows on each of
            // them.
            driverCPUMapChart.ChartGraphicArea.Axis = axis;
            driverCPUMapChart2.ChartGraphicArea.Axis = axis;
            driverCPUMapChart3.ChartGraphicArea.Axis = axis;

            driverCPUMapChart.ChartGraphicArea.Title = resource.GetString("tabPageVacuumMapping.Text");
            // The series are created empty here and fetched by name from now on: raw petrol and
            // gas, two cursor lines and two averages, and the standard map.
            driverCPUMapChart.ChartDataSet.AddPointsCollection(new PointsCollection("Petrol"));
            driverCPUMapChart.ChartDataSet.AddPointsCollection(new PointsCollection("Gas"));
            driverCPUMapChart2.ChartDataSet.AddPointsCollection(new PointsCollection("JumpingPointHorizontal"));
            driverCPUMapChart2.ChartDataSet.AddPointsCollection(new PointsCollection("JumpingPointVertical"));
            driverCPUMapChart2.ChartDataSet.AddPointsCollection(new PointsCollection("AvargePetrol"));
            driverCPUMapChart2.ChartDataSet.AddPointsCollection(new PointsCollection("AvargeGas"));
            driverCPUMapChart3.ChartDataSet.AddPointsCollection(new PointsCollection("StandardMapPoints"));

            // Petrol series are maroon, gas green, the cursor lines black at 1 px, and the
            // standard map red at 3 px.
            driverCPUMapChart.ChartDataSet.GetPointsCollection("Petrol").DrawStyle.Color = Color.Maroon;
            driverCPUMapChart.ChartDataSet.GetPointsCollection("Petrol").DrawStyle.Thickness = 2f;
            driverCPUMapChart.ChartDataSet.GetPointsCollection("Petrol").DrawStyle.Style = System.Drawing.Drawing2D.DashStyle.Solid;
            driverCPUMapChart.ChartDataSet.GetPointsCollection("Gas").DrawStyle.Color = Color.Green;
            driverCPUMapChart.ChartDataSet.GetPointsCollection("Gas").DrawStyle.Thickness = 2f;
            driverCPUMapChart.ChartDataSet.GetPointsCollection("Gas").DrawStyle.Style = System.Drawing.Drawing2D.DashStyle.Solid;

            driverCPUMapChart2.ChartDataSet.GetPointsCollection("JumpingPointHorizontal").DrawStyle.Color = Color.Black;
            driverCPUMapChart2.ChartDataSet.GetPointsCollection("JumpingPointHorizontal").DrawStyle.Thickness = 1f;
            driverCPUMapChart2.ChartDataSet.GetPointsCollection("JumpingPointHorizontal").DrawStyle.Style = System.Drawing.Drawing2D.DashStyle.Solid;
            driverCPUMapChart2.ChartDataSet.GetPointsCollection("JumpingPointVertical").DrawStyle.Color = Color.Black;
            driverCPUMapChart2.ChartDataSet.GetPointsCollection("JumpingPointVertical").DrawStyle.Thickness = 1f;
            driverCPUMapChart2.ChartDataSet.GetPointsCollection("JumpingPointVertical").DrawStyle.Style = System.Drawing.Drawing2D.DashStyle.Solid;
            driverCPUMapChart2.ChartDataSet.GetPointsCollection("AvargePetrol").DrawStyle.Color = Color.Maroon;
            driverCPUMapChart2.ChartDataSet.GetPointsCollection("AvargePetrol").DrawStyle.Thickness = 2f;
            driverCPUMapChart2.ChartDataSet.GetPointsCollection("AvargePetrol").DrawStyle.Style = System.Drawing.Drawing2D.DashStyle.Solid;
            driverCPUMapChart2.ChartDataSet.GetPointsCollection("AvargeGas").DrawStyle.Color = Color.Green;
            driverCPUMapChart2.ChartDataSet.GetPointsCollection("AvargeGas").DrawStyle.Thickness = 2f;
            driverCPUMapChart2.ChartDataSet.GetPointsCollection("AvargeGas").DrawStyle.Style = System.Drawing.Drawing2D.DashStyle.Solid;

            driverCPUMapChart3.ChartDataSet.GetPointsCollection("StandardMapPoints").DrawStyle.Color = Color.Red;
            driverCPUMapChart3.ChartDataSet.GetPointsCollection("StandardMapPoints").DrawStyle.Thickness = 3f;
            driverCPUMapChart3.ChartDataSet.GetPointsCollection("StandardMapPoints").DrawStyle.Style = System.Drawing.Drawing2D.DashStyle.Solid;

            // The same vacuumMap getters are read after GetAllPetrolData and later after
            // GetAllGasData, so the order of these calls decides which series each loop fills.
            vacuumMap.GetAllPetrolData();

            PointsCollection pointsCollectionPetrol = driverCPUMapChart.ChartDataSet.GetPointsCollection("Petrol");
            PointsCollection pointsCollectionAveragedPetrol = driverCPUMapChart2.ChartDataSet.GetPointsCollection("AvargePetrol");
            PointsCollection pointsCollectionStandardMap = driverCPUMapChart3.ChartDataSet.GetPointsCollection("StandardMapPoints");

            // Standard map series built as in the Paint handler: eleven breakpoints plus value 11
            // at infinityPoint.
            for (int i = 0; i < 11; i++)
            {
                pointsCollectionStandardMap.AddPoint(new PointF(mapCharacteristicPoints.GetMapYValue(i), standardMap.GetValue(i)));
            }

            pointsCollectionStandardMap.AddPoint(new PointF(infinityPoint, standardMap.GetValue(11)));

            // All 64 samples go into the raw series, zeros included, so index k of the series
            // always matches sample k; only samples with both coordinates positive are passed on
            // for averaging.
            for (int k = 0; k < 64; k++)
            {
                pointsCollectionPetrol.AddPoint(new PointF(vacuumMap.GetInjectorTimeValue(k), vacuumMap.GetVacuumValue(k)));

                if ((vacuumMap.GetInjectorTimeValue(k) > 0) && (vacuumMap.GetVacuumValue(k) > 0))
                {
                    CPUunderpressureMapping.PetrolPoints.Add(new PointF(vacuumMap.GetInjectorTimeValue(k), vacuumMap.GetVacuumValue(k)));
                }
            }

            // In this method, GetPointsCollection is called with true for petrol and false for
            // gas, and its result replaces the averaged series.
            pointsCollectionAveragedPetrol.Points = CPUunderpressureMapping.GetPointsCollection(true, false);

            vacuumMap.GetAllGasData();

            // The petrol variables are reused here for the gas series, and again in the loop for
            // whichever fuel is being refreshed.
            pointsCollectionPetrol = driverCPUMapChart.ChartDataSet.GetPointsCollection("Gas");
            pointsCollectionAveragedPetrol = driverCPUMapChart2.ChartDataSet.GetPointsCollection("AvargeGas");

            for (int k = 0; k < 64; k++)
            {
                pointsCollectionPetrol.AddPoint(new PointF(vacuumMap.GetInjectorTimeValue(k), vacuumMap.GetVacuumValue(k)));

                if ((vacuumMap.GetInjectorTimeValue(k) > 0) && (vacuumMap.GetVacuumValue(k) > 0))
                {
                    CPUunderpressureMapping.GasPoints.Add(new PointF(vacuumMap.GetInjectorTimeValue(k), vacuumMap.GetVacuumValue(k)));
                }
            }

            pointsCollectionAveragedPetrol.Points = CPUunderpressureMapping.GetPointsCollection(false, false);

            // index counts loop ticks. It starts at 0, so the first tick runs every refresh
            // branch.
            int index = 0;

            while (true)
            {
                // Cancellation is checked once per tick, so stopping can take up to one sleep plus
                // the work of a tick.
                if (this.DriverCPUMappingBW.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }

                // Tick schedule: the first tick sets index to 1 at the 300 check and then
                // increments it to 2, so each cycle runs index 2 to 300, which is 299 ticks. Raw
                // data refreshes at 50, 100 … 300, averages at 100, 200 and 300, and the standard
                // map at 300, about every 30 s.
                if (index % 50 == 0)
                {
                    // Gas is refreshed while running on gas or when a refresh is requested. A
                    // point is replaced only when the new sample has both coordinates positive and
                    // differs; zero samples keep the old point. RemoveAt followed by InsertPoint
                    // keeps the point at index k.
                    if (visualization.LPG || this.refreshDriverCPUData)
                    {
                        vacuumMap.GetAllGasData();

                        pointsCollectionPetrol = driverCPUMapChart.ChartDataSet.GetPointsCollection("Gas");
                        pointsCollectionAveragedPetrol = driverCPUMapChart2.ChartDataSet.GetPointsCollection("AvargeGas");

                        for (int k = 0; k < 64; k++)
                        {
                            float x = vacuumMap.GetInjectorTimeValue(k);
                            float y = vacuumMap.GetVacuumValue(k);

                            if ((x > 0) && (y > 0))
                            {
                                if ((pointsCollectionPetrol.Points[k].X != x) || (pointsCollectionPetrol.Points[k].Y != y))
                                {
                                    // Zastąpienie punktu
                                    pointsCollectionPetrol.RemoveAt(k);
                                    pointsCollectionPetrol.InsertPoint(k, new PointF(x, y));
                                }
                            }
                        }

                        // The average is rebuilt from the raw series, not the fresh samples, so
                        // points kept from earlier refreshes still count.
                        if (index % 100 == 0)
                        {
                            pointsCollectionAveragedPetrol.RemoveAll();
                            CPUunderpressureMapping.GasPoints.Clear();

                            for (int k = 0; k < 64; k++)
                            {
                                if (pointsCollectionPetrol.Points[k].X > 0)
                                {
                                    if (pointsCollectionPetrol.Points[k].Y > 0)
                                    {
                                        CPUunderpressureMapping.GasPoints.Add(new PointF(pointsCollectionPetrol.Points[k].X, pointsCollectionPetrol.Points[k].Y));
                                    }
                                }
                            }

                            pointsCollectionAveragedPetrol.Points = CPUunderpressureMapping.GetPointsCollection(false, false);
                        }
                    }

                    // Same steps for petrol; when a refresh is requested, both fuel branches run
                    // in the same tick.
                    if (visualization.PETROL || this.refreshDriverCPUData)
                    {
                        vacuumMap.GetAllPetrolData();

                        pointsCollectionPetrol = driverCPUMapChart.ChartDataSet.GetPointsCollection("Petrol");
                        pointsCollectionAveragedPetrol = driverCPUMapChart2.ChartDataSet.GetPointsCollection("AvargePetrol");

                        for (int k = 0; k < 64; k++)
                        {
                            float x = vacuumMap.GetInjectorTimeValue(k);
                            float y = vacuumMap.GetVacuumValue(k);

                            if ((x > 0) && (y > 0))
                            {
                                if ((pointsCollectionPetrol.Points[k].X != x) || (pointsCollectionPetrol.Points[k].Y != y))
                                {
                                    // Zastąpienie punktu
                                    pointsCollectionPetrol.RemoveAt(k);
                                    pointsCollectionPetrol.InsertPoint(k, new PointF(x, y));
                                }
                            }
                        }

                        if (index % 100 == 0)
                        {
                            pointsCollectionAveragedPetrol.RemoveAll();
                            CPUunderpressureMapping.PetrolPoints.Clear();

                            for (int k = 0; k < 64; k++)
                            {
                                if (pointsCollectionPetrol.Points[k].X > 0)
                                {
                                    if (pointsCollectionPetrol.Points[k].Y > 0)
                                    {
                                        CPUunderpressureMapping.PetrolPoints.Add(new PointF(pointsCollectionPetrol.Points[k].X, pointsCollectionPetrol.Points[k].Y));
                                    }
                                }
                            }

                            pointsCollectionAveragedPetrol.Points = CPUunderpressureMapping.GetPointsCollection(true, false);
                        }
                    }
                    // The flag is cleared only after both branches have used it, so one request
                    // refreshes both fuels once. It is read only on ticks where index is a
                    // multiple of 50, so a request can wait up to about 50 ticks.
                    if (this.refreshDriverCPUData)
                    {
                        this.refreshDriverCPUData = false;
                    }
                }

                // Reloads the standard map with GetAllData and rebuilds its series. Setting index
                // to 1 restarts the cycle, and the increment at the end of the tick makes it 2.
                if (index % 300 == 0)
                {
                    standardMap.GetAllData();

                    pointsCollectionStandardMap.RemoveAll();

                    for (int i = 0; i < 11; i++)
                    {
                        pointsCollectionStandardMap.AddPoint(new PointF(mapCharacteristicPoints.GetMapYValue(i), standardMap.GetValue(i)));
                    }

                    pointsCollectionStandardMap.AddPoint(new PointF(infinityPoint, standardMap.GetValue(11)));

                    index = 1;
                }

                // The cursor is rebuilt every tick. The horizontal series holds three points at
                // the current SubPressure: at wB_1, at the first breakpoint and at infinityPoint.
                // The vertical series holds wB_1 at SubPressure, at 0, and at an upper value.
                driverCPUMapChart2.ChartDataSet.GetPointsCollection("JumpingPointHorizontal").RemoveAll();
                driverCPUMapChart2.ChartDataSet.GetPointsCollection("JumpingPointVertical").RemoveAll();
                driverCPUMapChart2.ChartDataSet.GetPointsCollection("JumpingPointHorizontal").AddPoint(new PointF(visualization.wB_1, visualization.SubPressure));
                driverCPUMapChart2.ChartDataSet.GetPointsCollection("JumpingPointHorizontal").AddPoint(new PointF(axis.XUnitPoints[0], visualization.SubPressure));
                driverCPUMapChart2.ChartDataSet.GetPointsCollection("JumpingPointHorizontal").AddPoint(new PointF(infinityPoint, visualization.SubPressure));
                driverCPUMapChart2.ChartDataSet.GetPointsCollection("JumpingPointVertical").AddPoint(new PointF(visualization.wB_1, visualization.SubPressure));
                driverCPUMapChart2.ChartDataSet.GetPointsCollection("JumpingPointVertical").AddPoint(new PointF(visualization.wB_1,0));

                // The upper Y value of the vertical cursor is 3.0 when eeprom.TURBO is set and 1.0
                // otherwise.
                if (eeprom.TURBO)
                {
                    driverCPUMapChart2.ChartDataSet.GetPointsCollection("JumpingPointVertical").AddPoint(new PointF(visualization.wB_1, 3.0f));      
                }
                else
                {
                    driverCPUMapChart2.ChartDataSet.GetPointsCollection("JumpingPointVertical").AddPoint(new PointF(visualization.wB_1, 1.0f));      
                }


                index++;
                // Raises ProgressChanged once per tick with a constant value of 0.
                DriverCPUMappingBW.ReportProgress(0);
                // The 100 ms sleep sets the tick length that the 50, 100 and 300 counts are
                // measured in.
                Thread.Sleep(100);
            }
        }

    }
}
