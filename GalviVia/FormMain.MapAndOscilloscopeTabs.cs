/*
 * Handles the events for four tabs of the main form: the standard map chart, the editable advanced
 * map grid, four live oscilloscope panes, and the OBD diagnostics tab. The map handlers read state
 * held on the form: the mapCharacteristicPoints breakpoints, the map values, eeprom and
 * visualization. After breakpoints are edited, every map view is refilled. The oscilloscope
 * handlers only set flags and sizes on their chart objects, such as the cursor position, pinning,
 * min/max search, series visibility and reset requests. The OBD handlers take the interfaceOBD
 * path when that connection is up, and otherwise the hardOBD path when visualization reports an
 * OBD connection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Security.Principal;
using System.Windows.Forms;
using GalviVia.Chart;
using GalviVia.Data;
using GalviVia.Data.OBD;
using GalviVia.Data.OBD.Hard;
using GalviVia.Data.OBD.Interface;
using GalviVia.Forms;
using PIDCode = GalviVia.Data.OBD.Interface.PIDCode;
using Timer = System.Windows.Forms.Timer;

namespace GalviVia
{
	public partial class FormMain : Form
	{
        #region Zakladka Standardowa Mapa

        /// <summary>
        /// Builds the point collection and the axis again from the current map data on every paint,
        /// so a changed map value or breakpoint appears on the next repaint without a separate
        /// refresh step.
        /// </summary>
        private void panelStandardMapChart_Paint(object sender, PaintEventArgs e)
        {
            PointsCollection mapCollection = standardMapChart.ChartDataSet.GetPointsCollection("StandardMapPCName");

            // Places the extra point one unit past the breakpoint at index 10. For example, a last
            // breakpoint of 20.0 puts the infinity point at 21.0. The same value is given to the
            // axis below, so the point and its axis mark line up.
            float infinityPoint = mapCharacteristicPoints.GetMapYValue(10) + 1;

            // A map has one more value than breakpoints: value 11 belongs to the infinity point
            // added here after the points for the breakpoints, which are rebuilt on every paint.
            mapCollection.RemoveAll();
            for (int pointCounter = 0; pointCounter < GlobalConst.MapSizeWithoutOutside; pointCounter++)
            {
                mapCollection.AddPoint(new PointF(mapCharacteristicPoints.GetMapYValue(pointCounter), standardMap.GetValue(pointCounter)));
            }
            mapCollection.AddPoint(new PointF(infinityPoint, standardMap.GetValue(11)));

            // A fresh axis is set up on each paint. Y runs from -25 up to the enrichment maximum,
            // with a unit mark every 5. The X unit marks are the Y breakpoints, so they match the
            // X positions of the points built above.
            Axis axis = new Axis();
            axis.XUnitPoints = mapCharacteristicPoints.GetAllMapYValues();
            axis.InfinityPoint = infinityPoint;
            axis.DrawInfinityPoint = true;
            axis.YMin = -25;
            axis.YMax = GlobalConst.GasEnrichmentMaximum();
            axis.YUnit = 5;
            axis.UnitFont = new Font("Arial", 7f, FontStyle.Regular);
            axis.XAxisLabel = resource.GetString("groupBoxInjectorsTime.Text");
            axis.YAxisLabel = resource.GetString("labelPressureSensorEnrichmentEnrichment.Text");

            // The chart area follows the panel's client rectangle, so resizing the panel rescales
            // the chart. The border uses the background colour, which makes it invisible.
            standardMapChart.ChartGraphicArea.ChartArea = panelStandardMapChart.ClientRectangle;
            standardMapChart.ChartGraphicArea.ChartBackColor = panelStandardMapChart.BackColor;
            standardMapChart.ChartGraphicArea.ChartBorderColor = panelStandardMapChart.BackColor;
            standardMapChart.ChartGraphicArea.Axis = axis;
            standardMapChart.ChartGraphicArea.TitleVisible = false;
            // Graphics are prepared only after the area, colours and axis are assigned, so this
            // paint's settings are in place before anything is drawn.
            standardMapChart.ChartGraphicArea.PrepareGraphics(e.Graphics);

            standardMapChart.DrawLine(e.Graphics);

            // The points are drawn in blue over the line. The collection's own colour is then
            // restored, so the line keeps its normal style on the next paint.
            Color tempColor = mapCollection.DrawStyle.Color;
            mapCollection.DrawStyle.Color = Color.Blue;

            standardMapChart.DrawPoints(e.Graphics);

            mapCollection.DrawStyle.Color = tempColor;
        }

        #endregion

        #region Zakladka Zaawansowana Mapa

        /// <summary>
        /// Each of the four step buttons passes its step with the flags true, false. The Enter-key
        /// entry in the grid passes the flags the other way round.
        /// </summary>
        private void buttonAdvancedMapMinus5_Click(object sender, EventArgs e)
        {
            InsertAdvancedMapValue(-5, true, false);
        }

        private void buttonAdvancedMapMinus1_Click(object sender, EventArgs e)
        {
            InsertAdvancedMapValue(-1, true, false);
        }

        private void buttonAdvancedMapPlus1_Click(object sender, EventArgs e)
        {
            InsertAdvancedMapValue(1, true, false);
        }

        private void buttonAdvancedMapPlus5_Click(object sender, EventArgs e)
        {
            InsertAdvancedMapValue(5, true, false);
        }

        /// <summary>
        /// The dialog is filled with the X breakpoints read for the current eeprom.COIL setting and
        /// with the Y breakpoints. Nothing is stored unless the dialog returns OK.
        /// </summary>
        private void buttonEditAdvancedMapCharacteristicPoints_Click(object sender, EventArgs e)
        {
            FormEditCharacteristicPoints editCharacteristicPointsForm = new FormEditCharacteristicPoints(true);
            editCharacteristicPointsForm.Owner = this;
            editCharacteristicPointsForm.FillMapXControls(mapCharacteristicPoints.GetAllMapXValues(eeprom.COIL));
            editCharacteristicPointsForm.FillMapYControls(mapCharacteristicPoints.GetAllMapYValues());

            if (editCharacteristicPointsForm.ShowDialog() == DialogResult.OK)
            {
                List<float> yPoints = editCharacteristicPointsForm.Ypoints;
                List<ushort> xPoints = editCharacteristicPointsForm.Xpoints;

                // Writes back 11 Y breakpoints and 6 X breakpoints, so the dialog's lists must
                // hold at least that many entries. X values are stored with the same eeprom.COIL
                // setting used to read them.
                for (int pointCounter = 0; pointCounter < 11; pointCounter++)
                {
                    mapCharacteristicPoints.SetMapYValue(pointCounter, yPoints[pointCounter]);
                }

                for (int pointCounter = 0; pointCounter < 6; pointCounter++)
                {
                    mapCharacteristicPoints.SetMapXValue(pointCounter, xPoints[pointCounter], eeprom.COIL);
                }
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // by hand.
            editCharacteristicPointsForm.Dispose();

            // All four map views are refilled even after Cancel. They all lay out their data by
            // the same breakpoints.
            FillAdvancedMapControls();
            FillOBDcorrectionMapControls();
            FillStandardMapControls();
            FillVacuumMapControls();
        }

        /// <summary>
        /// Colours each value cell: positive values shade toward red, negative toward blue and zero
        /// stays white. The cell at the current operating point also gets a green frame.
        /// </summary>
        private void dataGridViewAdvancedMap_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells have a row or column index of -1 and keep the default painting.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }

            sbyte cellValue = Convert.ToSByte(e.Value);

            if (cellValue > 0)
            {
                // Uses integer arithmetic. For example, with a maximum of 50 and a cell value of
                // 25: 255 - 6375 / 50 = 128, which gives the colour (255, 128, 128). The clamps
                // keep the component in 0..255 when a value lies beyond the maximum.
                int blueGreenComponents = 255 - ((cellValue * 255) / GlobalConst.GasEnrichmentMaximum());

                if (blueGreenComponents < 0)
                {
                    blueGreenComponents = 0;
                }
                if (blueGreenComponents > 255)
                {
                    blueGreenComponents = 255;
                }

                e.CellStyle.BackColor = Color.FromArgb(255, blueGreenComponents, blueGreenComponents);
            }
            else
            {
                if (cellValue < 0)
                {
                    // The minimum is used as a divisor with the same sign as the value, so the
                    // quotient is positive. For example, with a minimum of -25 and a value of -10:
                    // 255 - (-2550 / -25) = 153, which gives the colour (153, 153, 255).
                    int redGreenComponents = 255 - ((cellValue * 255) / GlobalConst.GasEnrichmentMinimum);

                    if (redGreenComponents < 0)
                    {
                        redGreenComponents = 0;
                    }
                    if (redGreenComponents > 255)
                    {
                        redGreenComponents = 255;
                    }

                    e.CellStyle.BackColor = Color.FromArgb(redGreenComponents, redGreenComponents, 255);
                }
                else
                {
                    e.CellStyle.BackColor = Color.White;
                }
            }

            // The operating point's row comes from the injector-time position and its column from
            // the rpm position. Both are found by visualization against the same breakpoints the
            // grid is laid out with.
            if (e.RowIndex == visualization.GetInjectorTimePosition(mapCharacteristicPoints.GetAllMapYValues()) &&
                e.ColumnIndex == visualization.GetRpmPosition(mapCharacteristicPoints.GetAllMapXValues(eeprom.COIL), eeprom.COIL))
            {
                // Paints the cell without its border, then draws a 4-pixel green rectangle inset
                // by 2 pixels on each side. Setting Handled stops the grid from painting the cell
                // again over the frame.
                e.Paint(e.CellBounds, DataGridViewPaintParts.All ^ DataGridViewPaintParts.Border);
                Pen drawOval = new Pen(Color.Green, 4);
                Rectangle innerSpace = e.CellBounds;
                innerSpace.Width -= 4;
                innerSpace.Height -= 4;
                innerSpace.Y += 2;
                innerSpace.X += 2;
                e.Graphics.DrawRectangle(drawOval, innerSpace);
                drawOval.Dispose();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Pressing Enter opens an entry dialog limited to the enrichment minimum and maximum. It
        /// starts from the first selected cell's value.
        /// </summary>
        private void dataGridViewAdvancedMap_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && dataGridViewAdvancedMap.SelectedCells.Count > 0)
            {
                FormEnterValue enterValue = new FormEnterValue(GlobalConst.GasEnrichmentMinimum, GlobalConst.GasEnrichmentMaximum(), Convert.ToInt32(dataGridViewAdvancedMap.SelectedCells[0].Value));
                enterValue.Owner = this;

                if (enterValue.ShowDialog() == DialogResult.OK)
                {
                    int value = enterValue.Value;
                    // The entered value is passed as sbyte, the same type CellPainting reads cell
                    // values as. Setting Handled keeps the grid from acting on Enter itself.
                    InsertAdvancedMapValue((sbyte)value, false, true);
                }

                enterValue.Dispose();
                e.Handled = true;
            }
        }

        private void dataGridViewAdvancedMap_Resize(object sender, EventArgs e)
        {
            dataGridViewAdvencedMapResize();
        }

        /// <summary>
        /// Shares the grid height among the rows plus one extra share for the header. For example,
        /// a height of 300 with 12 rows gives 300 / 13 = 23.08, floored and incremented to 24. The
        /// header then gets 300 - 288 = 12 pixels, and never less than 4.
        /// </summary>
        private void dataGridViewAdvencedMapResize()
        {
            if (dataGridViewAdvancedMap.RowCount == 0)
            {
                return;
            }
            // Layout is suspended while the row heights change, so the rows are laid out once when
            // ResumeLayout is called.
            dataGridViewAdvancedMap.SuspendLayout();

            float rowHeight = (float)dataGridViewAdvancedMap.Height / ((float)dataGridViewAdvancedMap.RowCount + 1);
            rowHeight = (float)Math.Floor(rowHeight) + 1;
            int columnHeaderHeight = dataGridViewAdvancedMap.Height - (int)(rowHeight * dataGridViewAdvancedMap.RowCount);

            if (columnHeaderHeight < 4)
            {
                columnHeaderHeight = 4;
            }

            for (int rowCounter = 0; rowCounter < dataGridViewAdvancedMap.RowCount; rowCounter++)
            {
                dataGridViewAdvancedMap.Rows[rowCounter].Height = (int)rowHeight;
            }

            dataGridViewAdvancedMap.ColumnHeadersHeight = columnHeaderHeight;

            dataGridViewAdvancedMap.ResumeLayout();
        }

        #endregion

        #region Zakladka Oscyloskopy

        /// <summary>
        /// The panel width is the only state marker. When it equals the button width, the panel
        /// counts as collapsed and opens to 29% of the form width: a form 1000 pixels wide gives
        /// 290. Otherwise the panel shrinks back to the button width.
        /// </summary>
        private void buttonOscilloscopesSettings_Click(object sender, EventArgs e)
        {
            if (panelOscilloscopesSettings.Width == buttonOscilloscopesSettings.Width)
            {
                panelOscilloscopesSettings.Width = Convert.ToInt32(this.Width * 0.29);
                buttonOscilloscopesSettings.Text = "<";
            }
            else
            {
                panelOscilloscopesSettings.Width = buttonOscilloscopesSettings.Width;
                buttonOscilloscopesSettings.Text = ">";
            }
        }

        /// <summary>
        /// The min/max search is switched on or off for every series of the pressure oscilloscope
        /// at once.
        /// </summary>
        private void checkBoxOscPressureMinMax_CheckedChanged(object sender, EventArgs e)
        {
            foreach (PointsCollection pointsCollection in pressureOscilloscope.ChartDataSet.DataSet)
            {
                pointsCollection.FindMinMax = checkBoxOscPressureMinMax.Checked;
            }
        }

        private void groupBoxOscPressure_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Passes the button height plus 5 as the height to use. The icon is then picked from the
        /// chart's Visible state after the call: image 0 when visible, image 1 when hidden.
        /// </summary>
        private void buttonOscPressureMinimize_Click(object sender, EventArgs e)
        {
            MinimalizeOscilloscope(tableLayoutPanelOscPressure, buttonOscPressureMinimize.Height + 5);

            if (pressureOscilloscope.Visible)
            {
                buttonOscPressureMinimize.BackgroundImage = imageListWindowsSizeButtons.Images[0];
            }
            else
            {
                buttonOscPressureMinimize.BackgroundImage = imageListWindowsSizeButtons.Images[1];
            }
        }

        /// <summary>
        /// On true, the maximize button shows image 1 and is put into the resize-button table. On
        /// false, the minimize button is put back and the size buttons of all panes are reset.
        /// </summary>
        private void buttonOscPressureMaximize_Click(object sender, EventArgs e)
        {
            bool minimize = MaximalizeOscilloscope(tableLayoutPanelOscPressure);

            if (minimize)
            {
                buttonOscPressureMaximize.BackgroundImage = imageListWindowsSizeButtons.Images[1];
                InsertTableLayoutControl(tableLayoutPanelOscPressureResizeButtons, buttonOscPressureMaximize, true);
            }
            else
            {
                InsertTableLayoutControl(tableLayoutPanelOscPressureResizeButtons, buttonOscPressureMinimize, false);
                ResetOscilloscopesSizeButtons();
            }
        }

        /// <summary>
        /// The cursor position is followed only while it is not pinned, so a pinned readout stays
        /// where the user clicked.
        /// </summary>
        private void PressureOscilloscopesMouseMove(object sender, MouseEventArgs e)
        {
            pressureOscilloscope.MouseCursorInside = true;

            if (!pressureOscilloscope.MousePositionPinned)
            {
                pressureOscilloscope.MousePosition = e.Location;
            }
        }

        /// <summary>
        /// Leaving the chart clears all tooltips. When the cursor is not pinned, its position is
        /// set to (-1, -1), which marks it as outside the chart.
        /// </summary>
        private void PressureOscilloscopesMouseLeave(object sender, EventArgs e)
        {
            ToolTip.RemoveAll();
            pressureOscilloscope.MouseCursorInside = false;

            if (!pressureOscilloscope.MousePositionPinned)
            {
                pressureOscilloscope.MousePosition = new Point(-1, -1);
            }
        }

        /// <summary>
        /// Each click toggles pinning. A pinned position survives mouse moves and leaving the chart
        /// until the next click.
        /// </summary>
        private void PressureOscilloscopeClick(object sender, EventArgs e)
        {
            pressureOscilloscope.MousePositionPinned = !pressureOscilloscope.MousePositionPinned;
        }

        /// <summary>
        /// The new size is passed to ChangeChartSizeWithDelay and is not applied to the chart here.
        /// </summary>
        private void pictureBoxOscPressure_Resize(object sender, EventArgs e)
        {
            pressureOscilloscope.ChangeChartSizeWithDelay(pictureBoxOscPressure.Size);
        }

        /// <summary>
        /// Same per-series min/max switch as the pressure pane, here for revolutions.
        /// </summary>
        private void checkBoxOscRevolutionsMinMax_CheckedChanged(object sender, EventArgs e)
        {
            foreach (PointsCollection pointsCollection in revolutionsOscilloscope.ChartDataSet.DataSet)
            {
                pointsCollection.FindMinMax = checkBoxOscRevolutionsMinMax.Checked;
            }
        }

        private void groupBoxOscRevolutions_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Same minimize handling as the pressure pane. The icon follows the revolutions chart's
        /// Visible state.
        /// </summary>
        private void buttonOscRevolutionsMinimize_Click(object sender, EventArgs e)
        {
            MinimalizeOscilloscope(tableLayoutPanelOscRevolutions, buttonOscRevolutionsMinimize.Height + 5);

            if (revolutionsOscilloscope.Visible)
            {
                buttonOscRevolutionsMinimize.BackgroundImage = imageListWindowsSizeButtons.Images[0];
            }
            else
            {
                buttonOscRevolutionsMinimize.BackgroundImage = imageListWindowsSizeButtons.Images[1];
            }
        }

        /// <summary>
        /// Same maximize handling as the pressure pane, using the revolutions table and buttons.
        /// </summary>
        private void buttonOscRevolutionsMaximize_Click(object sender, EventArgs e)
        {
            bool minimize = MaximalizeOscilloscope(tableLayoutPanelOscRevolutions);

            if (minimize)
            {
                buttonOscRevolutionsMaximize.BackgroundImage = imageListWindowsSizeButtons.Images[1];
                InsertTableLayoutControl(tableLayoutPanelOscRevolutionsResizeButtons, buttonOscRevolutionsMaximize, true);
            }
            else
            {
                InsertTableLayoutControl(tableLayoutPanelOscRevolutionsResizeButtons, buttonOscRevolutionsMinimize, false);
                ResetOscilloscopesSizeButtons();
            }
        }

        /// <summary>
        /// The mouse, leave and click handlers for revolutions follow the same pinning rules as the
        /// pressure handlers.
        /// </summary>
        private void RevolutionsOscilloscopesMouseMove(object sender, MouseEventArgs e)
        {
            revolutionsOscilloscope.MouseCursorInside = true;

            if (!revolutionsOscilloscope.MousePositionPinned)
            {
                revolutionsOscilloscope.MousePosition = e.Location;
            }
        }

        private void RevolutionsOscilloscopesMouseLeave(object sender, EventArgs e)
        {
            ToolTip.RemoveAll();
            revolutionsOscilloscope.MouseCursorInside = false;

            if (!revolutionsOscilloscope.MousePositionPinned)
            {
                revolutionsOscilloscope.MousePosition = new Point(-1, -1);
            }
        }

        private void RevolutionsOscilloscopeClick(object sender, EventArgs e)
        {
            revolutionsOscilloscope.MousePositionPinned = !revolutionsOscilloscope.MousePositionPinned;
        }

        private void pictureBoxOscRevolutions_Resize(object sender, EventArgs e)
        {
            revolutionsOscilloscope.ChangeChartSizeWithDelay(pictureBoxOscRevolutions.Size);
        }

        private void checkBoxOscTemperatureMinMax_CheckedChanged(object sender, EventArgs e)
        {
            foreach (PointsCollection pointsCollection in temperatureOscilloscope.ChartDataSet.DataSet)
            {
                pointsCollection.FindMinMax = checkBoxOscTemperatureMinMax.Checked;
            }
        }

        /// <summary>
        /// Ignored while no ECU is connected, so the selection is not applied until it is committed
        /// again. Index 0 shows both series, 1 shows only gas and 2 shows only reducer. A series
        /// that is hidden is cleared first, so its old samples are gone when it is shown again.
        /// </summary>
        private void comboBoxOscTemperatureDisplayOption_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!connectedECU)
            {
                return;
            }

            switch (comboBoxOscTemperatureDisplayOption.SelectedIndex)
            {
                case 0:
                    temperatureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.GasTemperaturePCName).DrawStyle.Visible = true;
                    temperatureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.ReducerTemperaturePCName).DrawStyle.Visible = true;
                    break;
                case 1:
                    temperatureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.ReducerTemperaturePCName).RemoveAll();
                    temperatureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.ReducerTemperaturePCName).DrawStyle.Visible = false;
                    temperatureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.GasTemperaturePCName).DrawStyle.Visible = true;
                    break;
                case 2:
                    temperatureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.GasTemperaturePCName).RemoveAll();
                    temperatureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.GasTemperaturePCName).DrawStyle.Visible = false;
                    temperatureOscilloscope.ChartDataSet.GetPointsCollection(GlobalConst.ReducerTemperaturePCName).DrawStyle.Visible = true;
                    break;
            }
        }

        private void groupBoxOscTemperature_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Same minimize and icon handling as the other panes, for the temperature chart.
        /// </summary>
        private void buttonOscTemperatureMinimize_Click(object sender, EventArgs e)
        {
            MinimalizeOscilloscope(tableLayoutPanelOscTemperature, buttonOscTemperatureMinimize.Height + 5);

            if (temperatureOscilloscope.Visible)
            {
                buttonOscTemperatureMinimize.BackgroundImage = imageListWindowsSizeButtons.Images[0];
            }
            else
            {
                buttonOscTemperatureMinimize.BackgroundImage = imageListWindowsSizeButtons.Images[1];
            }
        }

        private void buttonOscTemperatureMaximize_Click(object sender, EventArgs e)
        {
            bool minimize = MaximalizeOscilloscope(tableLayoutPanelOscTemperature);

            if (minimize)
            {
                buttonOscTemperatureMaximize.BackgroundImage = imageListWindowsSizeButtons.Images[1];
                InsertTableLayoutControl(tableLayoutPanelOscTemperatureResizeButtons, buttonOscTemperatureMaximize, true);
            }
            else
            {
                InsertTableLayoutControl(tableLayoutPanelOscTemperatureResizeButtons, buttonOscTemperatureMinimize, false);
                ResetOscilloscopesSizeButtons();
            }
        }

        /// <summary>
        /// The temperature cursor handlers below follow the same pin, leave and (-1, -1) rules as
        /// the pressure handlers.
        /// </summary>
        private void TemperatureOscilloscopesMouseMove(object sender, MouseEventArgs e)
        {
            temperatureOscilloscope.MouseCursorInside = true;

            if (!temperatureOscilloscope.MousePositionPinned)
            {
                temperatureOscilloscope.MousePosition = e.Location;
            }
        }

        private void TemperatureOscilloscopesMouseLeave(object sender, EventArgs e)
        {
            ToolTip.RemoveAll();
            temperatureOscilloscope.MouseCursorInside = false;

            if (!temperatureOscilloscope.MousePositionPinned)
            {
                temperatureOscilloscope.MousePosition = new Point(-1, -1);
            }
        }

        private void TemperatureOscilloscopeClick(object sender, EventArgs e)
        {
            temperatureOscilloscope.MousePositionPinned = !temperatureOscilloscope.MousePositionPinned;
        }

        /// <summary>
        /// The temperature chart also gets its new size through the delayed size change.
        /// </summary>
        private void pictureBoxOscTemperature_Resize(object sender, EventArgs e)
        {
            temperatureOscilloscope.ChangeChartSizeWithDelay(pictureBoxOscTemperature.Size);
        }

        /// <summary>
        /// Same per-series min/max switch, for every injector series.
        /// </summary>
        private void checkBoxOscInjectorsMinMax_CheckedChanged(object sender, EventArgs e)
        {
            foreach (PointsCollection pointsCollection in injectorsOscilloscope.ChartDataSet.DataSet)
            {
                pointsCollection.FindMinMax = checkBoxOscInjectorsMinMax.Checked;
            }
        }

        private void groupBoxOscInjectors_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Same minimize and icon handling, for the injectors chart.
        /// </summary>
        private void buttonOscInjectorsMinimize_Click(object sender, EventArgs e)
        {
            MinimalizeOscilloscope(tableLayoutPanelOscInjectors, buttonOscInjectorsMinimize.Height + 5);

            if (injectorsOscilloscope.Visible)
            {
                buttonOscInjectorsMinimize.BackgroundImage = imageListWindowsSizeButtons.Images[0];
            }
            else
            {
                buttonOscInjectorsMinimize.BackgroundImage = imageListWindowsSizeButtons.Images[1];
            }
        }

        private void buttonOscInjectorsMaximize_Click(object sender, EventArgs e)
        {
            bool minimize = MaximalizeOscilloscope(tableLayoutPanelOscInjectors);

            if (minimize)
            {
                buttonOscInjectorsMaximize.BackgroundImage = imageListWindowsSizeButtons.Images[1];
                InsertTableLayoutControl(tableLayoutPanelOscInjectorsResizeButtons, buttonOscInjectorsMaximize, true);
            }
            else
            {
                InsertTableLayoutControl(tableLayoutPanelOscInjectorsResizeButtons, buttonOscInjectorsMinimize, false);
                ResetOscilloscopesSizeButtons();
            }
        }

        /// <summary>
        /// The injector cursor handlers follow the same pinning rules as the other oscilloscopes.
        /// </summary>
        private void InjectorsOscilloscopesMouseMove(object sender, MouseEventArgs e)
        {
            injectorsOscilloscope.MouseCursorInside = true;

            if (!injectorsOscilloscope.MousePositionPinned)
            {
                injectorsOscilloscope.MousePosition = e.Location;
            }
        }

        private void InjectorsOscilloscopesMouseLeave(object sender, EventArgs e)
        {
            ToolTip.RemoveAll();
            injectorsOscilloscope.MouseCursorInside = false;

            if (!injectorsOscilloscope.MousePositionPinned)
            {
                injectorsOscilloscope.MousePosition = new Point(-1, -1);
            }
        }

        private void InjectorsOscilloscopeClick(object sender, EventArgs e)
        {
            injectorsOscilloscope.MousePositionPinned = !injectorsOscilloscope.MousePositionPinned;
        }

        /// <summary>
        /// The injector picker is hidden as soon as the mouse leaves the tree. Leaving it is the
        /// only way shown to close it.
        /// </summary>
        private void treeViewOscInjectorsSelectInjectors_MouseLeave(object sender, EventArgs e)
        {
            groupBoxOscInjectorsSelectInjectors.Hide();
        }

        /// <summary>
        /// Checking a group sets every child to match. Setting Checked raises AfterCheck again for
        /// each child, so each leaf then runs the leaf branch below.
        /// </summary>
        private void treeViewOscInjectorsSelectInjectors_AfterCheck(object sender, TreeViewEventArgs e)
        {
            int i;

            if (e.Node.Nodes.Count > 0)
            {
                for (i = 0; i < e.Node.Nodes.Count; i++)
                {
                    e.Node.Nodes[i].Checked = e.Node.Checked;
                }
            }
            else
            {
                // Records, for each group, whether none of its children is checked. It also
                // records whether no leaf in the whole tree is checked.
                bool[] areAllNodesUnchecked = new bool[treeViewOscInjectorsSelectInjectors.Nodes.Count];

                bool allUnchecked = true;
                int j, k;

                for (j = 0; j < treeViewOscInjectorsSelectInjectors.Nodes.Count; j++)
                {
                    areAllNodesUnchecked[j] = true;

                    for (k = 0; k < treeViewOscInjectorsSelectInjectors.Nodes[j].Nodes.Count; k++)
                    {
                        if (treeViewOscInjectorsSelectInjectors.Nodes[j].Nodes[k].Checked)
                        {
                            areAllNodesUnchecked[j] = false;
                            allUnchecked = false;
                            break;
                        }
                    }
                }

                // If this change left no injector checked, the leaf is checked again and the
                // handler returns. That check raises AfterCheck once more and then finds a checked
                // leaf, so at least one injector always stays selected.
                if (allUnchecked)
                {
                    e.Node.Checked = true;
                    return;
                }

                // A group whose children are all unchecked is itself unchecked. That cascades
                // Checked = false to children that are already unchecked.
                for (i = 0; i < areAllNodesUnchecked.Length; i++)
                {
                    if (areAllNodesUnchecked[i] && treeViewOscInjectorsSelectInjectors.Nodes[i].Checked)
                    {
                        treeViewOscInjectorsSelectInjectors.Nodes[i].Checked = false;
                    }
                }

                // Maps the leaf to its series index. For example, with two groups, leaf 2 under
                // group 0 gives 2 × 2 = 4, and leaf 2 under group 1 gives 4 + 1 = 5. So the first
                // group's series take the even indexes and the second group's take the odd ones.
                int indexOfRemovedInjector = e.Node.Index * treeViewOscInjectorsSelectInjectors.Nodes.Count;

                if (e.Node.Parent.Index % 2 != 0)
                {
                    indexOfRemovedInjector += treeViewOscInjectorsSelectInjectors.Nodes.Count - 1;
                }

                // A series is toggled only when the chart already holds series. Before data
                // arrives, a check change has no effect on the chart.
                if (injectorsOscilloscope.ChartDataSet.DataSet.Count > 0)
                {
                    injectorsOscilloscope.ChartDataSet.DataSet[indexOfRemovedInjector].DrawStyle.Visible = e.Node.Checked;
                }
            }
        }

        /// <summary>
        /// Opens only while an ECU is connected. The tree is expanded first so that
        /// GetNodeCount(true) counts every node that will be visible.
        /// </summary>
        private void buttonOscInjectorsSelectInjectors_Click(object sender, EventArgs e)
        {
            if (!connectedECU)
            {
                return;
            }
            groupBoxOscInjectorsSelectInjectors.SuspendLayout();

            treeViewOscInjectorsSelectInjectors.ExpandAll();

            // The height is the node count × (ItemHeight + 1), plus the margins and paddings of
            // both the group box and the tree. For example, 10 nodes with an ItemHeight of 16 give
            // 170 pixels before those additions.
            groupBoxOscInjectorsSelectInjectors.Height = treeViewOscInjectorsSelectInjectors.GetNodeCount(true) * (treeViewOscInjectorsSelectInjectors.ItemHeight + 1);
            groupBoxOscInjectorsSelectInjectors.Height += groupBoxOscInjectorsSelectInjectors.Margin.Top;
            groupBoxOscInjectorsSelectInjectors.Height += groupBoxOscInjectorsSelectInjectors.Margin.Bottom;
            groupBoxOscInjectorsSelectInjectors.Height += groupBoxOscInjectorsSelectInjectors.Padding.Top;
            groupBoxOscInjectorsSelectInjectors.Height += groupBoxOscInjectorsSelectInjectors.Padding.Bottom;
            groupBoxOscInjectorsSelectInjectors.Height += treeViewOscInjectorsSelectInjectors.Margin.Top;
            groupBoxOscInjectorsSelectInjectors.Height += treeViewOscInjectorsSelectInjectors.Margin.Bottom;
            groupBoxOscInjectorsSelectInjectors.Height += treeViewOscInjectorsSelectInjectors.Padding.Top;
            groupBoxOscInjectorsSelectInjectors.Height += treeViewOscInjectorsSelectInjectors.Padding.Bottom;

            groupBoxOscInjectorsSelectInjectors.ResumeLayout();

            groupBoxOscInjectorsSelectInjectors.Visible = true;
        }

        private void pictureBoxOscInjectors_Resize(object sender, EventArgs e)
        {
            injectorsOscilloscope.ChangeChartSizeWithDelay(pictureBoxOscInjectors.Size);
        }

        /// <summary>
        /// A new time base asks all four oscilloscopes for a reset. This handler only raises the
        /// flags.
        /// </summary>
        private void comboBoxOscTimeBase_SelectionChangeCommitted(object sender, EventArgs e)
        {
            pressureOscilloscope.ResetNeeded = true;
            revolutionsOscilloscope.ResetNeeded = true;
            temperatureOscilloscope.ResetNeeded = true;
            injectorsOscilloscope.ResetNeeded = true;
        }

        #endregion

        #region Zakladka Diagnostyka OBD

        /// <summary>
        /// The dialog gets the injector count and clip images. Its events are bound to live data:
        /// ignition state and rpm from visualization, and the buzzer, valve and clip commands to
        /// eeprom. Each command passes the current EnEmu value along.
        /// </summary>
        private void buttonDiagnostics_Click(object sender, EventArgs e)
        {
            FormDiagnostics FormDiagnostics = new FormDiagnostics(eeprom.InjectorsCount, imageListClips);

            FormDiagnostics.TestGasInjector += new FormDiagnostics.TestGasInjectorDelegate(eeprom.RunGasInjectorTest);
            FormDiagnostics.IgnitionOn += delegate { return visualization.StacIn; };
            FormDiagnostics.RpmValue += delegate { return visualization.Rpm(eeprom.COIL); };
            FormDiagnostics.EnableBuzzer += delegate(bool enabled) { eeprom.EnableBuzzer(visualization.EnEmu, enabled); };
            FormDiagnostics.EnableValves += delegate(bool enabled) { eeprom.EnableValves(visualization.EnEmu, enabled); };
            FormDiagnostics.ChangeClipsState += delegate(Data.DataOperations.ClipsState newState) { eeprom.ChangeClipsState(visualization.EnEmu, newState); };
            FormDiagnostics.ShowDialog();

            FormDiagnostics.Dispose();
        }

        private void buttonErrorHistory_Click(object sender, EventArgs e)
        {
            ReadErrorsHistory();
        }

        /// <summary>
        /// The error history is read again right after the delete, so the list shows what remains.
        /// </summary>
        private void buttonEraseErrors_Click(object sender, EventArgs e)
        {
            errors.DeleteErrors();
            ReadErrorsHistory();
        }

        /// <summary>
        /// User column resizing is blocked. Cancel is set and the new width is held at the current
        /// width.
        /// </summary>
        private void listViewActualError_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            e.Cancel = true;
            e.NewWidth = listViewActualError.Columns[e.ColumnIndex].Width;
        }

        private void listViewErrorHistory_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            e.Cancel = true;
            e.NewWidth = listViewErrorHistory.Columns[e.ColumnIndex].Width;
        }

        /// <summary>
        /// A width of -2 makes a ListView column size itself to the remaining width. The index
        /// error is ignored while the column does not exist yet.
        /// </summary>
        private void listViewActualError_Resize(object sender, EventArgs e)
        {
            try
            {
                listViewActualError.Columns[1].Width = -2;
            }
            catch (ArgumentOutOfRangeException) { }
        }

        private void listViewErrorHistory_Resize(object sender, EventArgs e)
        {
            try
            {
                listViewErrorHistory.Columns[2].Width = -2;
            }
            catch (ArgumentOutOfRangeException) { }
        }

        /// <summary>
        /// Autoadaptation is refused while any of the three mapping workers is busy, so these jobs
        /// never run together.
        /// </summary>
        private void buttonAutoadaptation_Click(object sender, EventArgs e)
        {
            if (VacuumMappingBW.IsBusy || OBDMappingBW.IsBusy || DriverCPUMappingBW.IsBusy)
            {
                MessageBox.Show(resource.GetString("messageToStartAutoadaptationError"), resource.GetString("messageAttention"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // While autoadaptation runs, the button asks before stopping, with No as the default.
            // Only Yes requests cancellation and zeroes the progress bar.
            if (AutoadaptationBW.IsBusy)
            {
                DialogResult result = MessageBox.Show(resource.GetString("messageAutoadaptationExit"), resource.GetString("tabPageAutoadaptaion.Text"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    AutoadaptationBW.CancelAsync();
                    progressBarAutoadaptation.Value = 0;
                    return;
                }
            }
            else
            {
                // On start, the old hints are cleared and the button and label switch to their
                // stop texts before the worker runs.
                textBoxAutodaptationHint.Clear();
                buttonAutoadaptation.Text = resource.GetString("stop");
                labelAutoadaptationStartStop.Text = resource.GetString("messageAutoadaptationStop");
                AutoadaptationBW.RunWorkerAsync();
            }
        }

        /// <summary>
        /// The error list is cleared first on either path.
        /// </summary>
        private void buttonOBDClearErrors_Click(object sender, EventArgs e)
        {
            listViewOBDErrors.Items.Clear();

            // On the interface path, the three OBD buttons are disabled. The clear-error PID is
            // marked and an error read is requested, and then the readings controls are cleared.
            if (interfaceOBD.ProtocolConnectionState == ProtocolConnectionState.ConnectionOk)
            {
                buttonOBDReadings.Enabled = false;
                buttonOBDClearErrors.Enabled = false;
                buttonOBDReadErrors.Enabled = false;
                interfaceOBD.MarkPid(PIDCode.ClearError);
                interfaceOBD.ReadErrors();
                ClearInterfaceOBDReadingsControls();
            }
            else if (visualization.OBDCONNECT)
            {
                hardOBD.ClearErrors();
            }
        }

        /// <summary>
        /// Collapses the first two rows to zero height and gives the third row all the space, which
        /// leaves only the readings area visible.
        /// </summary>
        private void buttonOBDReadings_Click(object sender, EventArgs e)
        {
            tableLayoutPanelDiagnostics.SuspendLayout();
            if (tableLayoutPanelDiagnostics.RowStyles.Count > 1)
            {
                tableLayoutPanelDiagnostics.RowStyles[0].SizeType = SizeType.Absolute;
                tableLayoutPanelDiagnostics.RowStyles[1].SizeType = SizeType.Absolute;
                tableLayoutPanelDiagnostics.RowStyles[0].Height = 0;
                tableLayoutPanelDiagnostics.RowStyles[1].Height = 0;
                tableLayoutPanelDiagnostics.RowStyles[2].SizeType = SizeType.Percent;
                tableLayoutPanelDiagnostics.RowStyles[2].Height = 100;
            }
            tableLayoutPanelDiagnostics.ResumeLayout();
        }

        /// <summary>
        /// On the interface path, each box adds its PID to the polling queue or removes it, so
        /// several readings can be active at once. On the hardware path, all reading controls are
        /// cleared and only this PID is marked.
        /// </summary>
        private void checkBoxOBDFuelSystemStatus_Click(object sender, EventArgs e)
        {
            if (interfaceOBD.InterfaceConnected)
            {
                if (((CheckBox) sender).Checked)
                {
                    interfaceOBD.MarkPidAndAddToQueue(PIDCode.FuelSystemStatus);
                }
                else
                {
                    interfaceOBD.UnmarkPidAndRemoveFromQueue(PIDCode.FuelSystemStatus);
                }

                ClearInterfaceOBDReadingsControls();
            }
            else if (visualization.OBDCONNECT)
            {
                ClearHardOBDReadingsControls();

                ((CheckBox)sender).Checked = true; //allowed only one check box to be checked

                hardOBD.MarkPid(GalviVia.Data.OBD.Hard.PIDCode.FuelSystemStatus);
            }
        }

        /// <summary>
        /// Uses the same two paths as the fuel system status box, here for the calculated engine
        /// load value.
        /// </summary>
        private void checkBoxOBDCalculatedEngineLoadValue_Click(object sender, EventArgs e)
        {
            if (interfaceOBD.InterfaceConnected)
            {
                if (((CheckBox) sender).Checked)
                {
                    interfaceOBD.MarkPidAndAddToQueue(PIDCode.CalculatedEngineLoadValue);
                }
                else
                {
                    interfaceOBD.UnmarkPidAndRemoveFromQueue(PIDCode.CalculatedEngineLoadValue);
                }

                ClearInterfaceOBDReadingsControls();
            }
            else if (visualization.OBDCONNECT)
            {
                ClearHardOBDReadingsControls();

                ((CheckBox)sender).Checked = true; //allowed only one check box to be checked

                hardOBD.MarkPid(GalviVia.Data.OBD.Hard.PIDCode.CalculatedEngineLoadValue);
            }
        }

        #endregion
    }
}
