/*
 * Runs three BackgroundWorker loops that poll the device and drive this form's live pages. The
 * visualization loop refreshes the shared visualization object every 100 ms and reports progress
 * so the UI thread can refresh its controls; its completion handler offers a reconnection when the
 * port error limit is reached. The oscilloscope loop builds four charts and then, every 100 ms,
 * appends points taken from visualization and renders them; the UI thread swaps the rendered
 * images into picture boxes and applies the time base from a combo box. The auto-adaptation loop
 * averages injector times first in petrol mode and then in gas mode, switching emulators through
 * eeprom between passes, and reports a map correction that its progress handler writes into the
 * selected map.
 */
namespace GalviVia
{
    #region Namespaces
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO.Ports;
    using System.Globalization;
    using System.Threading;
    using System.Windows.Forms;
    using Chart;
    #endregion Namespaces

    public partial class FormMain : Form
    {
        #region Private methods

        /// <summary>
        /// Fills select injector list on oscilloscope page.
        /// </summary>
        private void FillInjectorsOscilloscopeSelectList()
        {
            // BeginUpdate/EndUpdate suppress redrawing while the nodes are rebuilt. The first two
            // top-level nodes are relabelled from resources, so the tree must already hold at
            // least two top-level nodes.
            treeViewOscInjectorsSelectInjectors.BeginUpdate();
            treeViewOscInjectorsSelectInjectors.Nodes[0].Text = resource.GetString("petrolInjectors");
            treeViewOscInjectorsSelectInjectors.Nodes[1].Text = resource.GetString("gasInjectors");
            for (int j = 0; j < treeViewOscInjectorsSelectInjectors.Nodes.Count; j++)
            {
                // Clearing first keeps the method repeatable; without it each call would append
                // another run of numbered children.
                treeViewOscInjectorsSelectInjectors.Nodes[j].Nodes.Clear();
                // Children are numbered from 1, e.g. InjectorsCount 4 gives children "1", "2",
                // "3", "4" under each top-level node.
                for (int i = 1; i < eeprom.InjectorsCount + 1; i++)
                {
                    treeViewOscInjectorsSelectInjectors.Nodes[j].Nodes.Add(new TreeNode(i.ToString()));
                }
                // Checks injector 1 under each group. This needs InjectorsCount of at least 1,
                // because Nodes[0] is indexed directly.
                treeViewOscInjectorsSelectInjectors.Nodes[j].Nodes[0].Checked = true;
            }
            treeViewOscInjectorsSelectInjectors.EndUpdate();
        }

        /// <summary>
        /// Reads all data from device.
        /// </summary>
        private void VisualizationDoWork(object sender, DoWorkEventArgs e)
        {
            // The catch rethrows unchanged, so any exception ends DoWork and reaches
            // VisualizationRunWorkerCompleted as e.Error.
            try
            {
                while (true)
                {
                    // Polling period; the sleep comes before every read, so the first read happens
                    // 100 ms after the worker starts.
                    int readAllDataIntervalMilliseconds = 100;
                    Thread.Sleep(readAllDataIntervalMilliseconds);
                    // In either demo mode nothing is read from the device, but the loop still
                    // reports progress, so the UI keeps refreshing from whatever values
                    // visualization currently holds.
                    if (!this.demoNFlag && !this.demonstrationFlag)
                    {
                        // Leaves without setting e.Cancel; VisualizationRunWorkerCompleted then
                        // sees the same ErrorsLimitReached flag and handles the lost connection.
                        if (_port.ErrorsLimitReached)
                        {
                            return;
                        }
                        // Refreshes the values that FillVisualizationCotrols, OscilloscopesDoWork
                        // and AutoadaptationDoWork read from visualization.
                        this.visualization.GetAllData();
                    }
                    // Cancellation is checked after the read, so one more device read can follow a
                    // CancelAsync request.
                    if (VisualizationBW.CancellationPending == true)
                    {
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        // ReportProgress marshals to the UI thread and raises
                        // VisualizationProgressChanged; the percentage value is not used.
                        VisualizationBW.ReportProgress(0);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Fills all labels with information read from device.
        /// </summary>
        private void VisualizationProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread, which is why filling the controls happens here and not in the
            // DoWork loop.
            FillVisualizationCotrols();
        }

        /// <summary>
        /// Ends data reading, asks about connection loss.
        /// </summary>
        private void VisualizationRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // Rethrows the worker's exception on the UI thread, where it propagates out of
                // this event handler.
                throw e.Error;
            }
            if (_port.ErrorsLimitReached)
            {
                // Reading is stopped before the dialog is shown, so nothing keeps polling while
                // the user answers.
                StopReadingFromDriver();
                DialogResult dr = MessageBox.Show(resource.GetString("messageLostConnection"), resource.GetString("messageAttention"), MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    // Restarts reading only when autodetection reports success; otherwise reading
                    // stays stopped and no further message is shown. The port menu is reloaded
                    // before reading restarts.
                    if (PortAutodetection())
                    {
                        this.LoadMenuPort();
                        this.StartReadingFromDriver(this.toolStripProgressBar);
                    }
                }
            }
        }

        /// <summary>
        /// Reads data from device and draw it on oscilloscopes.
        /// </summary>
        private void OscilloscopesDoWork(object sender, DoWorkEventArgs e)
        {
            // Each chart is flagged so that the first OscilloscopesProgressChanged call resets it
            // and applies the time base chosen in comboBoxOscTimeBase.
            pressureOscilloscope.ResetNeeded = true;
            revolutionsOscilloscope.ResetNeeded = true;
            temperatureOscilloscope.ResetNeeded = true;
            injectorsOscilloscope.ResetNeeded = true;
            Thread.Sleep(100);
            // Setting the worker thread's UI culture makes the resource.GetString calls below
            // return legend labels in the form's language.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(Culture);
            //Initialize pressure oscilloscope
            float pressureNewPoint = 0, newXValue = 0;
            pressureOscilloscope.ChartGraphicArea.Axis.XAxisLabel = "[s]";
            pressureOscilloscope.ChartGraphicArea.Axis.YAxisLabel = "[bar]";
            pressureOscilloscope.ChartGraphicArea.Axis.SetConstraints(0, 0, 50, 4);
            // An X unit of 2.5 matches the initial 50-unit span divided by 20;
            // OscilloscopesProgressChanged later replaces it with range / 20.
            pressureOscilloscope.ChartGraphicArea.Axis.XUnit = 2.5f;
            pressureOscilloscope.ChartGraphicArea.Axis.YUnit = 1f;
            pressureOscilloscope.MinMaxPointFormat = "F2";
            // Initialize datasets
            pressureOscilloscope.ChartDataSet.RemoveAll();
            pressureOscilloscope.ChartDataSet.AddPointsCollection(new PointsCollection(GlobalConst.PressurePCName));
            // The default minimum is seeded at the top of the Y span (4) and the default maximum
            // at the bottom (0), the reverse of the axis. Every collection below follows the same
            // pattern with its own limits.
            pressureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.PressurePCName).DefaultMinimum = new PointF(0, 4);
            pressureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.PressurePCName).DefaultMaximum = new PointF(0, 0);
            pressureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.PressurePCName).FindMinMax = true;
            pressureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.PressurePCName).DrawStyle.Thickness = 0.5f;
            pressureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.PressurePCName).DrawStyle.Color = Color.Green;
            pressureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.PressurePCName).DrawStyle.Style = DashStyle.Solid;
            // Second series on the same axes, drawn in crimson.
            pressureOscilloscope.ChartDataSet.AddPointsCollection(new PointsCollection(GlobalConst.UnderpressurePCName));
            pressureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.UnderpressurePCName).DefaultMinimum = new PointF(0, 4);
            pressureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.UnderpressurePCName).DefaultMaximum = new PointF(0, 0);
            pressureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.UnderpressurePCName).FindMinMax = true;
            pressureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.UnderpressurePCName).DrawStyle.Thickness = 0.5f;
            pressureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.UnderpressurePCName).DrawStyle.Color = Color.Crimson;
            pressureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.UnderpressurePCName).DrawStyle.Style = DashStyle.Solid;
            // Third series, drawn in blue; the three colours are the ones shown in the legend.
            pressureOscilloscope.ChartDataSet.AddPointsCollection(new PointsCollection(GlobalConst.DifferentialPressurePCName));
            pressureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.DifferentialPressurePCName).DefaultMinimum = new PointF(0, 4);
            pressureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.DifferentialPressurePCName).DefaultMaximum = new PointF(0, 0);
            pressureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.DifferentialPressurePCName).FindMinMax = true;
            pressureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.DifferentialPressurePCName).DrawStyle.Thickness = 0.5f;
            pressureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.DifferentialPressurePCName).DrawStyle.Color = Color.Blue;
            pressureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.DifferentialPressurePCName).DrawStyle.Style = DashStyle.Solid;
            // Legend labels take each collection's DrawStyle object. The drawing loop reads
            // DrawStyle.Visible from these same collections to decide which series receive new
            // points.
            Legend pressureLegend = new Legend();
            pressureLegend.AddLabel(resource.GetString("pressure"), pressureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.PressurePCName).DrawStyle);
            pressureLegend.AddLabel(resource.GetString("underpressure"), pressureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.UnderpressurePCName).DrawStyle);
            pressureLegend.AddLabel(resource.GetString("differentialPressure"), pressureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.DifferentialPressurePCName).DrawStyle);
            pressureLegend.Visible = true;
            pressureOscilloscope.Legend = pressureLegend;

            //Initialize revolutions oscilloscope
            int revolutionsNewPoint = 0;
            float revolutionsNewXValue = 0;
            revolutionsOscilloscope.ChartGraphicArea.Axis.XAxisLabel = "[s]";
            revolutionsOscilloscope.ChartGraphicArea.Axis.YAxisLabel = "[rpm]";
            // Single series with no legend; the Y axis spans up to 8000 with a tick every 2000,
            // printed as whole numbers through F0.
            revolutionsOscilloscope.ChartGraphicArea.Axis.SetConstraints(0, 0, 50, 8000);
            revolutionsOscilloscope.ChartGraphicArea.Axis.XUnit = 2.5f;
            revolutionsOscilloscope.ChartGraphicArea.Axis.YUnit = 2000f;
            revolutionsOscilloscope.ChartGraphicArea.Axis.YUnitDisplayFormat = "F0";
            // Initialize datasets
            revolutionsOscilloscope.ChartDataSet.RemoveAll();
            revolutionsOscilloscope.ChartDataSet.AddPointsCollection(new PointsCollection(GlobalConst.RevolutionsPCName));
            revolutionsOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.RevolutionsPCName).DefaultMinimum = new PointF(0, 8000);
            revolutionsOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.RevolutionsPCName).DefaultMaximum = new PointF(0, 0);
            revolutionsOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.RevolutionsPCName).FindMinMax = true;
            revolutionsOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.RevolutionsPCName).DrawStyle.Thickness = 0.5f;
            revolutionsOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.RevolutionsPCName).DrawStyle.Color = Color.Green;
            revolutionsOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.RevolutionsPCName).DrawStyle.Style = DashStyle.Solid;

            //Initialize temperature oscilloscope
            int temperatureNewPoint = 0;
            float temperatureNewXValue = 0;
            temperatureOscilloscope.ChartGraphicArea.Axis.XAxisLabel = "[s]";
            temperatureOscilloscope.ChartGraphicArea.Axis.YAxisLabel = "[°C]";
            // Temperature is the only chart whose Y range goes below zero, from -10 to 100; the
            // defaults below are seeded at 100 and -10 to match.
            temperatureOscilloscope.ChartGraphicArea.Axis.SetConstraints(0, -10, 50, 100);
            temperatureOscilloscope.ChartGraphicArea.Axis.XUnit = 2.5f;
            temperatureOscilloscope.ChartGraphicArea.Axis.YUnit = 20f;
            temperatureOscilloscope.ChartGraphicArea.Axis.YUnitDisplayFormat = "F0";
            // Initialize datasets
            temperatureOscilloscope.ChartDataSet.RemoveAll();
            temperatureOscilloscope.ChartDataSet.AddPointsCollection(new PointsCollection(GlobalConst.ReducerTemperaturePCName));
            temperatureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.ReducerTemperaturePCName).DefaultMinimum = new PointF(0, 100);
            temperatureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.ReducerTemperaturePCName).DefaultMaximum = new PointF(0, -10);
            temperatureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.ReducerTemperaturePCName).FindMinMax = true;
            temperatureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.ReducerTemperaturePCName).DrawStyle.Thickness = 0.5f;
            temperatureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.ReducerTemperaturePCName).DrawStyle.Color = Color.Green;
            temperatureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.ReducerTemperaturePCName).DrawStyle.Style = DashStyle.Solid;
            temperatureOscilloscope.ChartDataSet.AddPointsCollection(new PointsCollection(GlobalConst.GasTemperaturePCName));
            temperatureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.GasTemperaturePCName).DefaultMinimum = new PointF(0, 100);
            temperatureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.GasTemperaturePCName).DefaultMaximum = new PointF(0, -10);
            temperatureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.GasTemperaturePCName).FindMinMax = true;
            temperatureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.GasTemperaturePCName).DrawStyle.Thickness = 0.5f;
            temperatureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.GasTemperaturePCName).DrawStyle.Color = Color.Crimson;
            temperatureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.GasTemperaturePCName).DrawStyle.Style = DashStyle.Solid;
            Legend temperatureLegend = new Legend();
            temperatureLegend.AddLabel(resource.GetString("reducer"), temperatureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.ReducerTemperaturePCName).DrawStyle);
            temperatureLegend.AddLabel(resource.GetString("gas"), temperatureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.GasTemperaturePCName).DrawStyle);
            temperatureLegend.Visible = true;
            temperatureOscilloscope.Legend = temperatureLegend;

            //Initialize injectors oscilloscope
            float injectorsNewPoint = 0, injectorsNewXValue = 0;
            injectorsOscilloscope.ChartGraphicArea.Axis.XAxisLabel = "[s]";
            injectorsOscilloscope.ChartGraphicArea.Axis.YAxisLabel = "[ms]";
            // Injector times share one Y span up to 36 with a tick every 6.
            injectorsOscilloscope.ChartGraphicArea.Axis.SetConstraints(0, 0, 50, 36);
            injectorsOscilloscope.ChartGraphicArea.Axis.XUnit = 2.5f;
            injectorsOscilloscope.ChartGraphicArea.Axis.YUnit = 6f;
            injectorsOscilloscope.MinMaxPointFormat = "F2";
            // Sixteen colours. Gas series use index i and petrol series use index i + 8, so
            // colours exist for up to 8 injectors. For example, injector 3 (i = 2) is drawn
            // SaddleBrown for gas and Tan (index 10) for petrol.
            Color[] injectorsColours = { Color.Red, Color.DarkGreen, Color.SaddleBrown, Color.CadetBlue,
                Color.LightSalmon, Color.Brown, Color.DarkViolet, Color.Fuchsia,
                Color.DimGray, Color.DodgerBlue, Color.Tan, Color.ForestGreen,
                Color.RosyBrown, Color.HotPink, Color.RoyalBlue, Color.MidnightBlue};
            // The trailing space separates the label from the number appended in the loop, giving
            // labels of the form "<text> 1".
            string petrolInjectorString = resource.GetString("PetrolInjector") +  " ";
            string gasInjectorString = resource.GetString("GasInjector") + " ";
            //Initialize datasets
            Legend injectorLegend = new Legend();
            injectorsOscilloscope.ChartDataSet.RemoveAll();
            int i = 0;
            string petrolTmpName, gasTmpName;
            // Series names are a constant prefix plus the 1-based injector number. The drawing
            // loop rebuilds the same names from i + 1, so both places must use the same numbering.
            for (i = 0; i < eeprom.InjectorsCount; i++)
            {
                petrolTmpName = GlobalConst.PetrolInjectorPCName + (i + 1).ToString();
                gasTmpName = GlobalConst.GasInjectorPCName + (i + 1).ToString();
                // czas wtrysku benzyny
                injectorsOscilloscope.ChartDataSet.AddPointsCollection(new PointsCollection(petrolTmpName));
                // Both collections are added before either is configured, so the
                // GetPointsCollection lookups below find them.
                injectorsOscilloscope.ChartDataSet.AddPointsCollection(new PointsCollection(gasTmpName));
                injectorsOscilloscope.ChartDataSet.GetPointsCollection(petrolTmpName).DefaultMinimum = new PointF(0, 36);
                injectorsOscilloscope.ChartDataSet.GetPointsCollection(petrolTmpName).DefaultMaximum = new PointF(0, 0);
                injectorsOscilloscope.ChartDataSet.GetPointsCollection(petrolTmpName).FindMinMax = true;
                injectorsOscilloscope.ChartDataSet.GetPointsCollection(petrolTmpName).DrawStyle.Thickness = 0.5f;
                injectorsOscilloscope.ChartDataSet.GetPointsCollection(petrolTmpName).DrawStyle.Color = injectorsColours[i + 8];
                injectorsOscilloscope.ChartDataSet.GetPointsCollection(petrolTmpName).DrawStyle.Style = DashStyle.Solid;
                // Only injector 1's series start visible, the same injector that
                // FillInjectorsOscilloscopeSelectList checks by default.
                if (i == 0)
                {
                    injectorsOscilloscope.ChartDataSet.GetPointsCollection(petrolTmpName).DrawStyle.Visible = true;
                }
                else
                {
                    injectorsOscilloscope.ChartDataSet.GetPointsCollection(petrolTmpName).DrawStyle.Visible = false;
                }
                injectorLegend.AddLabel(petrolInjectorString + (i + 1).ToString(), injectorsOscilloscope.ChartDataSet.GetPointsCollection(petrolTmpName).DrawStyle);
                // czas wtrysku gazu
                injectorsOscilloscope.ChartDataSet.GetPointsCollection(gasTmpName).DefaultMinimum = new PointF(0, 36);
                injectorsOscilloscope.ChartDataSet.GetPointsCollection(gasTmpName).DefaultMaximum = new PointF(0, 0);
                injectorsOscilloscope.ChartDataSet.GetPointsCollection(gasTmpName).FindMinMax = true;
                injectorsOscilloscope.ChartDataSet.GetPointsCollection(gasTmpName).DrawStyle.Thickness = 0.5f;
                injectorsOscilloscope.ChartDataSet.GetPointsCollection(gasTmpName).DrawStyle.Color = injectorsColours[i];
                injectorsOscilloscope.ChartDataSet.GetPointsCollection(gasTmpName).DrawStyle.Style = DashStyle.Solid;
                if (i == 0)
                {
                    injectorsOscilloscope.ChartDataSet.GetPointsCollection(gasTmpName).DrawStyle.Visible = true;
                }
                else
                {
                    injectorsOscilloscope.ChartDataSet.GetPointsCollection(gasTmpName).DrawStyle.Visible = false;
                }
                injectorLegend.AddLabel(gasInjectorString + (i + 1).ToString(), injectorsOscilloscope.ChartDataSet.GetPointsCollection(gasTmpName).DrawStyle);
            }
            injectorLegend.Visible = true;
            injectorsOscilloscope.Legend = injectorLegend;
            // Main drawing loop
            while (true)
            {
                // The loop only ends through cancellation or an exception, which reaches
                // OscilloscopesRunWorkerCompleted as e.Error.
                if (OscilloscopesBW.CancellationPending == true)
                {
                    e.Cancel = true;
                    return;
                }
                // While paused, no points are added and no progress is reported; only each chart's
                // current time position is saved.
                if (demoPauseFlag)
                {
                    revolutionsOscilloscope.SaveActualPointTimeValue();
                    pressureOscilloscope.SaveActualPointTimeValue();
                    temperatureOscilloscope.SaveActualPointTimeValue();
                    injectorsOscilloscope.SaveActualPointTimeValue();
                }
                else
                {
                    // Pressure interface
                    newXValue = pressureOscilloscope.ActualPoint;
                    // All three pressure series share the X value from
                    // pressureOscilloscope.ActualPoint. A series receives a point only while its
                    // DrawStyle is visible, so a hidden series has no points for the time it was
                    // hidden.
                    bool pressure = pressureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.PressurePCName).DrawStyle.Visible;
                    bool underpressure = pressureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.UnderpressurePCName).DrawStyle.Visible;
                    bool differentialPressure = pressureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.DifferentialPressurePCName).DrawStyle.Visible;

                    if (pressure)
                    {
                        // Values are taken from visualization, which the visualization worker
                        // refreshes, and are cast to float for PointF.
                        pressureNewPoint = (float)visualization.PSYS_BIN;
                        pressureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.PressurePCName).AddPoint(new PointF(newXValue, pressureNewPoint));
                    }
                    if (underpressure)
                    {
                        pressureNewPoint = (float)visualization.SubPressure;
                        pressureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.UnderpressurePCName).AddPoint(new PointF(newXValue, pressureNewPoint));
                    }
                    if (differentialPressure)
                    {
                        pressureNewPoint = (float)visualization.DeltaSysDec;
                        pressureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.DifferentialPressurePCName).AddPoint(new PointF(newXValue, pressureNewPoint));
                    }
                    // Scrolls the window once the newest X reaches the right edge: both limits
                    // move by Difference. For example, if the window is 0..50 and Difference were
                    // 10, it becomes 10..60.
                    if (newXValue >= pressureOscilloscope.ChartGraphicArea.Axis.XMax)
                    {
                        pressureOscilloscope.ChartGraphicArea.Axis.XMax += pressureOscilloscope.Difference;
                        pressureOscilloscope.ChartGraphicArea.Axis.XMin += pressureOscilloscope.Difference;
                    }

                    // Revolutions interface
                    revolutionsNewPoint = visualization.Rpm(eeprom.COIL);
                    revolutionsNewXValue = revolutionsOscilloscope.ActualPoint;
                    revolutionsOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.RevolutionsPCName).AddPoint(new PointF(revolutionsNewXValue, revolutionsNewPoint));
                    if (revolutionsNewXValue >= revolutionsOscilloscope.ChartGraphicArea.Axis.XMax)
                    {
                        revolutionsOscilloscope.ChartGraphicArea.Axis.XMax += revolutionsOscilloscope.Difference;
                        revolutionsOscilloscope.ChartGraphicArea.Axis.XMin += revolutionsOscilloscope.Difference;
                    }

                    // Temperature interface
                    temperatureNewXValue = temperatureOscilloscope.ActualPoint;
                    // Same visibility gating as the pressure chart, applied to the two temperature
                    // series.
                    bool temperatureReducer = temperatureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.ReducerTemperaturePCName).DrawStyle.Visible;
                    bool temperatureGas = temperatureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.GasTemperaturePCName).DrawStyle.Visible;
                    if (temperatureReducer)
                    {
                        temperatureNewPoint = visualization.TEMP_R;
                        temperatureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.ReducerTemperaturePCName).AddPoint(new PointF(temperatureNewXValue, (float)temperatureNewPoint));
                    }
                    if (temperatureGas)
                    {
                        temperatureNewPoint = visualization.TEMP_G;
                        temperatureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.GasTemperaturePCName).AddPoint(new PointF(temperatureNewXValue, (float)temperatureNewPoint));
                    }
                    // Moving to next range
                    if (newXValue >= temperatureOscilloscope.ChartGraphicArea.Axis.XMax)
                    {
                        // Window shift for the temperature chart; the test reads newXValue, the X
                        // value taken from the pressure chart.
                        temperatureOscilloscope.ChartGraphicArea.Axis.XMax += temperatureOscilloscope.Difference;
                        temperatureOscilloscope.ChartGraphicArea.Axis.XMin += temperatureOscilloscope.Difference;
                    }

                    // Injectors interface
                    injectorsNewXValue = injectorsOscilloscope.ActualPoint;
                    // For each injector, the value read with false goes to the gas series and the
                    // value read with true goes to the petrol series. Points are added whether or
                    // not a series is visible.
                    for (i = 0; i < eeprom.InjectorsCount; i++)
                    {
                        injectorsNewPoint = visualization.GetInjectorTimeValue(i, false);
                        injectorsOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.GasInjectorPCName + (i + 1).ToString()).AddPoint(new PointF(injectorsNewXValue, injectorsNewPoint));
                        injectorsNewPoint = visualization.GetInjectorTimeValue(i, true);
                        injectorsOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.PetrolInjectorPCName + (i + 1).ToString()).AddPoint(new PointF(injectorsNewXValue, injectorsNewPoint));
                    }
                    // Moving to next range
                    if (newXValue >= injectorsOscilloscope.ChartGraphicArea.Axis.XMax)
                    {
                        injectorsOscilloscope.ChartGraphicArea.Axis.XMax += injectorsOscilloscope.Difference;
                        injectorsOscilloscope.ChartGraphicArea.Axis.XMin += injectorsOscilloscope.Difference;
                    }

                    // General
                    pressureOscilloscope.RemoveOutOfXScalePoints();
                    // Points that have scrolled past XMin are dropped before rendering. DrawChart
                    // then renders each chart on this worker thread, and ReportProgress hands the
                    // images to the UI thread.
                    revolutionsOscilloscope.RemoveOutOfXScalePoints();
                    temperatureOscilloscope.RemoveOutOfXScalePoints();
                    injectorsOscilloscope.RemoveOutOfXScalePoints();
                    pressureOscilloscope.DrawChart();
                    revolutionsOscilloscope.DrawChart();
                    temperatureOscilloscope.DrawChart();
                    injectorsOscilloscope.DrawChart();
                    OscilloscopesBW.ReportProgress(0);
                    // Sets the 100 ms drawing period, matching the visualization polling interval.
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// Draws charts.
        /// </summary>
        private void OscilloscopesProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Pressure
            Image previous = pictureBoxOscPressure.Image;
            // Swaps in the freshly rendered image and disposes the previous one to release its
            // GDI+ resources. Update repaints the picture box immediately instead of waiting for
            // the message queue.
            pictureBoxOscPressure.Image = (Image)pressureOscilloscope.Chart;
            if (previous != null)
                previous.Dispose();
            pictureBoxOscPressure.Update();
            if (pressureOscilloscope.ResetNeeded)
            {
                // The time base is parsed with the current culture and throws FormatException on
                // non-numeric text. For example, "50" gives XMax 50 and XUnit 2.5, the same values
                // used at initialization.
                float range = float.Parse(comboBoxOscTimeBase.Text);
                pressureOscilloscope.Reset();
                pressureOscilloscope.ChartGraphicArea.Axis.XMax = range;
                pressureOscilloscope.ChartGraphicArea.Axis.XUnit = range / 20;
                pressureOscilloscope.ChartGraphicArea.Axis.XMin = 0;
            }
            // Revolutions
            previous = pictureBoxOscRevolutions.Image;
            pictureBoxOscRevolutions.Image = (Image)revolutionsOscilloscope.Chart;
            if (previous != null)
                previous.Dispose();
            pictureBoxOscRevolutions.Update();
            if (revolutionsOscilloscope.ResetNeeded)
            {
                // Same reset sequence as the pressure chart: the window restarts at 0 and spans
                // the chosen time base.
                float range = float.Parse(comboBoxOscTimeBase.Text);
                revolutionsOscilloscope.Reset();
                revolutionsOscilloscope.ChartGraphicArea.Axis.XMax = range;
                revolutionsOscilloscope.ChartGraphicArea.Axis.XUnit = range / 20;
                revolutionsOscilloscope.ChartGraphicArea.Axis.XMin = 0;
            }
            // Temperature
            previous = pictureBoxOscTemperature.Image;
            pictureBoxOscTemperature.Image = (Image)temperatureOscilloscope.Chart;
            if (previous != null)
                previous.Dispose();
            pictureBoxOscTemperature.Update();
            if (temperatureOscilloscope.ResetNeeded)
            {
                // Same reset sequence for the temperature chart.
                float range = float.Parse(comboBoxOscTimeBase.Text);
                temperatureOscilloscope.Reset();
                temperatureOscilloscope.ChartGraphicArea.Axis.XMax = range;
                temperatureOscilloscope.ChartGraphicArea.Axis.XUnit = range / 20;
                temperatureOscilloscope.ChartGraphicArea.Axis.XMin = 0;
            }
            // Injectors
            previous = pictureBoxOscInjectors.Image;
            pictureBoxOscInjectors.Image = (Image)injectorsOscilloscope.Chart;
            if (previous != null)
                previous.Dispose();
            pictureBoxOscInjectors.Update();
            if (injectorsOscilloscope.ResetNeeded)
            {
                // Same reset sequence for the injectors chart.
                float range = float.Parse(comboBoxOscTimeBase.Text);
                injectorsOscilloscope.Reset();
                injectorsOscilloscope.ChartGraphicArea.Axis.XMax = range;
                injectorsOscilloscope.ChartGraphicArea.Axis.XUnit = range / 20;
                injectorsOscilloscope.ChartGraphicArea.Axis.XMin = 0;
            }
        }

        /// <summary>
        /// Ended operations.
        /// </summary>
        private void OscilloscopesRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // Rethrows the drawing worker's exception on the UI thread; a normal cancellation
                // arrives with no Error and is ignored.
                throw e.Error;
            }
        }

        /// <summary>
        /// Auto adaptation.
        /// </summary>
        private void AutoadaptationDoWork(object sender, DoWorkEventArgs e)
        {
            // At 50 ms between checks, 200 accepted samples take at least 10 s; checks that fail
            // the conditions add to that time.
            int interval = 50; // Interwał pomiędzy pomiarami czasu j/b - 0.05s
            int samplesAmount = 200; // Liczba wyników pomiarów czasu j/b, na podstawie których wyznaczy się średnia
            bool switchToPetrol = false; // znacznik przełączenia na benzynę
            bool eightCylinders = false;
            bool turnOnInjectorsIndividually = false; // indywidualnie włączanie wtrysków
            int iterations = 0; // liczba iteracji
            int _iter = 0; // zmienna wskazująca / zwiększająca iterację
            List<double> injectorTimeValuesConstant = new List<double>();
            double gasInjectorTime = 0, gasInjectorTimeCorrected = 0;
            int i = 0, args = 0;   // zmienne pomocnicze
            ushort enemul;                      // zmienna pomocnicza

            // Progress bar maximum is the amount of samples for the reference measurement and all iterations
            MethodInvoker emptyProgressBar = null;
            {
                // Chooses the mode. Switch-on index 0 runs a single pass with injectors read
                // individually. Eight injectors run passes that step by 2 (args 0, 2, 4, 6). Any
                // other count runs one pass per injector (args 0 to count - 1) with switchToPetrol
                // set.
                if (eeprom.GetSwitchOnTimeIndex() == 0)   // j. benzynowy
                {
                    iterations = 1;
                    _iter = 1;
                    turnOnInjectorsIndividually = true;
                }
                else if (eeprom.InjectorsCount == 8)   // j. benzynowy/gazowy
                {
                    iterations = eeprom.InjectorsCount;
                    _iter = 2;
                    eightCylinders = true;
                }
                else   // j. gazowy
                {
                    iterations = eeprom.InjectorsCount;
                    _iter = 1;
                    switchToPetrol = true;
                }
                // The bar is configured through Invoke because this code runs on the worker
                // thread. Invoke is synchronous, so the bar is ready before sampling starts.
                if (this.progressBarAutoadaptation.InvokeRequired)
                {
                    emptyProgressBar = new MethodInvoker(() =>
                    {
                        progressBarAutoadaptation.Minimum = 0;
                        if (eightCylinders)
                        {
                            // Reserves samplesAmount steps for the reference phase plus one block
                            // per pass. Eight injectors give (1 + 8 / 2) * 200 = 1000, four
                            // injectors in the default mode give (1 + 4) * 200 = 1000, and
                            // switch-on index 0 gives (1 + 1) * 200 = 400.
                            progressBarAutoadaptation.Maximum = (1 + iterations / 2) * samplesAmount;
                        }
                        else
                        {
                            progressBarAutoadaptation.Maximum = (1 + iterations) * samplesAmount;
                        }
                        progressBarAutoadaptation.Step = 1;
                        progressBarAutoadaptation.Value = 0;
                    });
                    this.progressBarAutoadaptation.Invoke(emptyProgressBar);
                }

                // Turning on petrol
                eeprom.TurnOnPetrol();
                Thread.Sleep(200);
                // Reading injector's opening times
                do
                {
                    // Cancellation is checked on every 50 ms tick, so the phase stops promptly
                    // even when conditions are never met.
                    if (AutoadaptationBW.CancellationPending == true)
                    {
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        // A sample is taken only when CheckAutoadaptationConditions accepts the
                        // state; otherwise the loop just waits and tries again, with no limit on
                        // the number of attempts.
                        if (this.CheckAutoadaptationConditions(true, false))
                        {
                            // The reference reads injector 0 with true, the same value the
                            // oscilloscope plots in the petrol series. Each accepted sample also
                            // steps the progress bar through ProgressChanged with percentage 0.
                            injectorTimeValuesConstant.Add(visualization.GetInjectorTimeValue(0, true));
                            AutoadaptationBW.ReportProgress(0);
                        }
                        Thread.Sleep(interval);
                    }
                }
                while (injectorTimeValuesConstant.Count < samplesAmount);
                // Mean of the reference samples; it is the denominator of the ratio in the
                // correction formula below.
                gasInjectorTime = CountMean(injectorTimeValuesConstant);
                // Turning on gas
                eeprom.TurnOnGas();
                Thread.Sleep(1000);
                // Reading injector opening meanings
                for (args = 0; args < iterations; args += _iter)
                {
                    do
                    {
                        if (AutoadaptationBW.CancellationPending == true)
                        {
                            e.Cancel = true;
                            return;
                        }
                        else
                        {
                            if (turnOnInjectorsIndividually)
                            {
                                // In individual mode only the conditions are checked; no emulator
                                // bits are changed, and injector args is sampled directly.
                                if (this.CheckAutoadaptationConditions(false, true))
                                {
                                    injectorTimeValuesConstant.Add(visualization.GetInjectorTimeValue(args, true));
                                    AutoadaptationBW.ReportProgress(0);
                                }
                            }
                            else
                            {
                                if (this.CheckAutoadaptationConditions(false, false))
                                {
                                    // enemul is a working copy of EnEmu that SwitchOnEmulators
                                    // edits by ref. Injectors 0 to args get false and the rest get
                                    // true; e.g. with four injectors and args 1, injectors 0 and 1
                                    // get false and injectors 2 and 3 get true.
                                    enemul = visualization.EnEmu;
                                    if (switchToPetrol)
                                    {
                                        for (i = 0; i <= args; i++)
                                        {
                                            visualization.SwitchOnEmulators(i, false, ref enemul);
                                        }
                                        for (i = args + 1; i < eeprom.InjectorsCount; i++)
                                        {
                                            visualization.SwitchOnEmulators(i, true, ref enemul);
                                        }
                                        // The copy is written back through SetEmuOff, followed by
                                        // a 200 ms settle, only when it differs from the current
                                        // state. Unchanged bits cost no extra wait.
                                        if (enemul != visualization.EnEmu)
                                        {
                                            eeprom.SetEmuOff(enemul);
                                            Thread.Sleep(200);
                                        }
                                        // If injector args reads below 0.1 on the petrol side,
                                        // enrichment runs with the current PSYS_BIN and the worker
                                        // returns normally. No correction is reported for this
                                        // pass and no later pass runs.
                                        if (visualization.GetInjectorTimeValue(args, true) < 0.1f)
                                        {
                                            eeprom.AutoadaptationMixtureEnrichment(visualization.PSYS_BIN);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // Eight-injector mode works on pairs: injectors 0 to args
                                        // + 1 get false and the rest get true, e.g. args 2 sets 0
                                        // to 3 false and 4 to 7 true.
                                        for (i = 0; i <= args + 1; i++)
                                        {
                                            visualization.SwitchOnEmulators(i, false, ref enemul);
                                        }
                                        for (i = args + 2; i < eeprom.InjectorsCount; i++)
                                        {
                                            visualization.SwitchOnEmulators(i, true, ref enemul);
                                        }
                                        if (enemul != visualization.EnEmu)
                                        {
                                            eeprom.SetEmuOff(enemul);
                                            Thread.Sleep(200);
                                        }
                                        // The early exit in pair mode requires both injectors of
                                        // the pair to read below 0.1.
                                        if (visualization.GetInjectorTimeValue(args, true) < 0.1f
                                            && visualization.GetInjectorTimeValue(args + 1, true) < 0.1f)
                                        {
                                            eeprom.AutoadaptationMixtureEnrichment(visualization.PSYS_BIN);
                                            return;
                                        }
                                    }
                                    // In pair mode only injector args is sampled, not its partner
                                    // args + 1.
                                    injectorTimeValuesConstant.Add(visualization.GetInjectorTimeValue(args, true));
                                    AutoadaptationBW.ReportProgress(0);
                                }
                            }
                            Thread.Sleep(interval);
                        }
                    }
                    while (injectorTimeValuesConstant.Count < samplesAmount);
                    // The mean is taken over the whole list, and the do-while above stops as soon
                    // as the list reaches samplesAmount entries.
                    gasInjectorTimeCorrected = CountMean(injectorTimeValuesConstant);
                    // The base correction of 150 shrinks as more injectors take part.
                    // Eight-injector mode uses 150 * 2 / (args + 2): args 0 gives 150, args 2
                    // gives 75, args 6 gives 37.5. The default mode uses 150 / (args + 1): args 1
                    // gives 75, args 3 gives 37.5.
                    double mapCorrectionDouble = 150;
                    bool lastIteration = false;
                    if (turnOnInjectorsIndividually)
                    {
                        lastIteration = true;
                    }
                    else if (eightCylinders)
                    {
                        mapCorrectionDouble *=  2.0 / (args + 2);
                        // args equals InjectorsCount - 2, i.e. 6 for eight injectors, on the last
                        // value the loop reaches.
                        if (args == eeprom.InjectorsCount - 2)
                        {
                            lastIteration = true;
                        }
                    }
                    else
                    {
                        mapCorrectionDouble /= (args + 1);
                        if (args == eeprom.InjectorsCount - 1)
                        {
                            lastIteration = true;
                        }
                    }
                    // Scales by the relative change against the reference. For example, a ratio of
                    // 1.1 at args 0 gives 150 * 0.1 = 15. A reference mean of 0 makes the double
                    // division infinite or NaN.
                    mapCorrectionDouble *= (gasInjectorTimeCorrected / gasInjectorTime) - 1;
                    // Progress percentage 1 marks a correction, as opposed to the 0 sent for each
                    // sample; the value travels in UserState.
                    AutoadaptationBW.ReportProgress(1, mapCorrectionDouble);
                    if (lastIteration)
                    {
                        // Enrichment runs once, after the correction of the final pass has been
                        // reported.
                        eeprom.AutoadaptationMixtureEnrichment(visualization.PSYS_BIN);
                    }
                }
            }
        }

        /// <summary>
        /// Auto adaptation progress.
        /// </summary>
        private void AutoadaptationProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Percentage 0 advances the bar by its Step of 1, one step per accepted sample.
            if (e.ProgressPercentage == 0)
            {
                progressBarAutoadaptation.PerformStep();
            }
            else if (e.UserState is double)
            {
                // The correction is cast below, and the casts truncate toward zero, e.g. -37.5
                // becomes -37. Map values must fit sbyte's -128 to 127, and the slope value must
                // fit short.
                double tmp = (double)e.UserState;
                // eeprom.MAP selects the target. Value 0 adds the correction to nachylenie_G,
                // values 1 and 2 write it into the standard or advanced map grid, and any other
                // value discards it.
                switch (eeprom.MAP)
                {
                    case 0:
                        eeprom.nachylenie_G += (short)tmp;
                        break;
                    case 1:
                        // All cells of the grid are selected before InsertStandardMapValue is
                        // called with the correction and both flags set to true.
                        dataGridViewStandardMap.SelectAll();
                        InsertStandardMapValue((sbyte)tmp, true, true);
                        break;
                    case 2:
                        // Same sequence for the advanced map grid and InsertAdvancedMapValue.
                        dataGridViewAdvancedMap.SelectAll();
                        InsertAdvancedMapValue((sbyte)tmp, true, true);
                        break;
                    default:
                        break;
                }
            }
        }
        
        #endregion Private methods
    }
}
