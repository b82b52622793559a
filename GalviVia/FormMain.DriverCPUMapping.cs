/*
 * Draws the vacuum-mapping charts while a BackgroundWorker runs, logs the collected petrol and gas
 * points to a text file when it finishes, and handles the buttons and checkboxes of that tab. The
 * Start button launches or cancels DriverCPUMappingBW. Its ProgressChanged handler renders three
 * charts into one bitmap, and its RunWorkerCompleted handler writes the report and resets the
 * button. The delete buttons clear one fuel's stored values and reload that fuel's 64 points into
 * the chart collections. Several handlers write control states straight into eeprom properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;
using System.Security.Principal;
using System.Text;
using GalviVia.Chart;
using GalviVia.ApplicationThreads;
using GalviVia.Data.DataOperations;


namespace GalviVia
{
    public partial class FormMain : Form
    {
        #region Tło - Mapowanie kierowcy i procesora progress i complited

        /// <summary>
        /// W trakcie procesu zadzieje się
        /// </summary>
        private void DriverCPUMappingProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // A fresh bitmap the size of the picture box is drawn off-screen, so the three charts
            // below are combined into one image before it is shown.
            Bitmap bit = new Bitmap(this.pictureBoxDriverCPUMapping.Width, this.pictureBoxDriverCPUMapping.Height); // Tworzenie bitmapy o rozmiarze pola
            Graphics gfx = Graphics.FromImage((Image)bit); // Tworzenie grafiki

            // Udział 2D ETS
            driverCPUMapChart.ChartGraphicArea.ChartArea = new Rectangle(0, 0, this.pictureBoxDriverCPUMapping.Width, this.pictureBoxDriverCPUMapping.Height);
            driverCPUMapChart.ChartGraphicArea.ChartBackColor = Color.White;
            driverCPUMapChart.ChartGraphicArea.ChartBorderColor = Color.Black;
            
            // All three charts share the same area and the same Graphics, so they draw over each
            // other. The drawing order below sets the layering: chart 3 first, then chart 2's
            // line, then chart 1's points on top.
            driverCPUMapChart.ChartGraphicArea.PrepareGraphics(gfx);

            // Udział 2D DAMAS
            driverCPUMapChart2.ChartGraphicArea.ChartArea = new Rectangle(0, 0, this.pictureBoxDriverCPUMapping.Width, this.pictureBoxDriverCPUMapping.Height);
            driverCPUMapChart2.ChartGraphicArea.ChartBackColor = Color.White;
            driverCPUMapChart2.ChartGraphicArea.ChartBorderColor = Color.Black;

            driverCPUMapChart2.ChartGraphicArea.PrepareGraphics(gfx);


            // Udział 3D
            driverCPUMapChart3.ChartGraphicArea.ChartArea = new Rectangle(0, 0, this.pictureBoxDriverCPUMapping.Width, this.pictureBoxDriverCPUMapping.Height);
            driverCPUMapChart3.ChartGraphicArea.ChartBackColor = Color.White;
            driverCPUMapChart3.ChartGraphicArea.ChartBorderColor = Color.Black;

            driverCPUMapChart3.ChartGraphicArea.PrepareGraphics(gfx);
            driverCPUMapChart3.DrawLine(gfx);

            // The StandardMapPoints color is switched to blue only for this draw and put back
            // afterwards, so any other drawing of this collection keeps its configured color.
            Color standardPointsColor = driverCPUMapChart3.ChartDataSet.GetPointsCollection("StandardMapPoints").DrawStyle.Color;
            driverCPUMapChart3.ChartDataSet.GetPointsCollection("StandardMapPoints").DrawStyle.Color = Color.Blue;
            driverCPUMapChart3.DrawPoints(gfx);
            driverCPUMapChart3.ChartDataSet.GetPointsCollection("StandardMapPoints").DrawStyle.Color = standardPointsColor;

            // Charts 1 and 2 are drawn with a Y range of 0 to 3.0 when eeprom.TURBO is set and 0
            // to 1.0 otherwise. The range applies only to this frame and is restored below.
            if (eeprom.TURBO)
            {
                driverCPUMapChart.ChartGraphicArea.Axis.YMax = 3.0F;
                driverCPUMapChart2.ChartGraphicArea.Axis.YMax = 3.0F;
            }
            else
            {
                driverCPUMapChart.ChartGraphicArea.Axis.YMax = 1.0F;
                driverCPUMapChart2.ChartGraphicArea.Axis.YMax = 1.0F;
            }

            driverCPUMapChart.ChartGraphicArea.Axis.YMin = 0F;
            driverCPUMapChart2.ChartGraphicArea.Axis.YMin = 0F;

            driverCPUMapChart2.DrawLine(gfx);
            
            // MapaKR
            driverCPUMapChart.DrawPoints(gfx);

            // A clone is assigned because bit is disposed a few lines later; handing over bit
            // itself would leave the picture box holding a disposed image.
            this.pictureBoxDriverCPUMapping.Image = (Image)bit.Clone();

            // Update repaints the invalidated area right away instead of waiting for the next
            // paint message.
            this.pictureBoxDriverCPUMapping.Update(); // Aktualizowanie pudełka

            gfx.Dispose();
            bit.Dispose();

            // After drawing, the Y axis goes back to -25 up to GasEnrichmentMaximum(), so code
            // using these charts outside this handler sees that range rather than the temporary
            // one.
            driverCPUMapChart.ChartGraphicArea.Axis.YMax = GlobalConst.GasEnrichmentMaximum();
            driverCPUMapChart2.ChartGraphicArea.Axis.YMax = GlobalConst.GasEnrichmentMaximum();
            driverCPUMapChart.ChartGraphicArea.Axis.YMin = -25.0F;
            driverCPUMapChart2.ChartGraphicArea.Axis.YMin = -25.0F;

           


        }

        /// <summary>
        /// Za trakcie procesu istnieje możliwość jakiegoś dzianka
        /// </summary>
        private void DriverCPUMappingRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Chart 1's Petrol and Gas collections are emptied here; the map data read below feeds
            // only the text report.
            driverCPUMapChart.ChartDataSet.GetPointsCollection("Petrol").RemoveAll();
            driverCPUMapChart.ChartDataSet.GetPointsCollection("Gas").RemoveAll();

            // Each GetAll call is made right before the raw arrays are read, so the petrol pair is
            // taken after GetAllPetrolData and the gas pair after GetAllGasData.
            vacuumMap.GetAllPetrolData();
            ushort[] injectorValuesPE = vacuumMap.GetRawInjectorData();
            ushort[] vacuumValuesPE = vacuumMap.GetRawVacuumData();
            vacuumMap.GetAllGasData();
            ushort[] injectorValuesGZ = vacuumMap.GetRawInjectorData();
            ushort[] vacuumValuesGZ = vacuumMap.GetRawVacuumData();

            // Two builders let the petrol and gas rows be filled in one loop yet written as two
            // separate sections, with gas after petrol.
            StringBuilder sbPetrol = new StringBuilder();
            StringBuilder sbGas = new StringBuilder();


            sbPetrol.AppendLine(new string('=', 80));
            sbPetrol.AppendLine("Data:\t" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
            sbPetrol.AppendLine(new string('-', 50));


            sbPetrol.AppendLine("PUNKTY BENZYNOWE:");
            sbPetrol.AppendLine("\tWTRYSK\tPODCISNIENIE");

            sbGas.AppendLine();
            sbGas.AppendLine("PUNKTY GAZOWE:");
            sbGas.AppendLine("\tWTRYSK\tPODCISNIENIE");
            // The loop indexes all four arrays from 0 to 63, so each must hold at least 64
            // entries. Each row holds the index, injector and vacuum values separated by tabs; for
            // example, index 3 with 1500 and 420 gives those three numbers tab-separated.
            for (int i = 0; i < 64; i++)
            {
                sbPetrol.AppendFormat("{0}\t", i);
                sbPetrol.AppendFormat("{0}\t{1}", injectorValuesPE[i], vacuumValuesPE[i]);
                sbPetrol.AppendLine();

                
                sbGas.AppendFormat("{0}\t", i);
                sbGas.AppendFormat("{0}\t{1}", injectorValuesGZ[i], vacuumValuesGZ[i]);
                sbGas.AppendLine();
            }
            sbPetrol.Append(sbGas.ToString());
            // The file is opened in append mode, so each finished run adds a new timestamped block
            // to Dane mapowania.txt in the current working directory instead of replacing earlier
            // ones.
            using (StreamWriter sw = new StreamWriter("Dane mapowania.txt",true))
            {
                sw.WriteLine(sbPetrol.ToString());
            } 
            
            // The label returns to Start whether the worker finished, was cancelled or failed.
            this.buttonDriverCPUMappingStart.Text = "Start";

            // The report is written and the button reset before any worker exception is rethrown
            // here on the UI thread.
            if (e.Error != null) {
                throw e.Error;
            }
        }

        #endregion

        #region Dzianka na przyciskach

        #region Start mapowania
        private void buttonDriverCPUMappingStart_Click(object sender, EventArgs e)
        {
            // Clicking while the worker runs only requests cancellation. The label stays Stop
            // until the completed handler resets it.
            if (DriverCPUMappingBW.IsBusy)
            {
                DriverCPUMappingBW.CancelAsync();
                return;
            }
            else if(connectedECU && eeprom.IsSecEco)
            {
                // A run starts only when connectedECU and eeprom.IsSecEco are both true; otherwise
                // the click does nothing.
                this.buttonDriverCPUMappingStart.Text = "Stop";
                DriverCPUMappingBW.RunWorkerAsync();
            }
        }
        #endregion


        private void checkBoxDriverCPUMappingEnabled_Click(object sender, EventArgs e)
        {
            // The checkbox state is written straight to eeprom.VacuumMapping on every click.
            eeprom.VacuumMapping = checkBoxDriverCPUMappingEnabled.Checked;
        }

        #region Tłada podciśnienia
        private void buttonDriverCPUMappingDeletePetrolData_Click(object sender, EventArgs e)
        {
            // After the stored petrol values are deleted, both the raw and averaged petrol
            // collections are emptied. Only Petrol is refilled, with the 64 points vacuumMap
            // reports after GetAllPetrolData: injector time on X and vacuum on Y.
            vacuumMap.DeletePetrolValues();

            driverCPUMapChart.ChartDataSet.GetPointsCollection("Petrol").RemoveAll();
            driverCPUMapChart2.ChartDataSet.GetPointsCollection("AvargePetrol").RemoveAll();
            vacuumMap.GetAllPetrolData();
            PointsCollection pcPetrol = driverCPUMapChart.ChartDataSet.GetPointsCollection("Petrol");
            for (int i = 0; i < 64; i++)
            {
                pcPetrol.AddPoint(new PointF((float)vacuumMap.GetInjectorTimeValue(i), (float)vacuumMap.GetVacuumValue(i)));
            }

        }
        #endregion

        #region Kasuj Gaz
        private void buttonDriverCPUMappingDeleteGasData_Click(object sender, EventArgs e)
        {
            // This mirrors the petrol handler for gas. Gas and AvargeGas are cleared, then only
            // Gas is refilled with 64 points read after GetAllGasData.
            vacuumMap.DeleteGasValues();

            driverCPUMapChart.ChartDataSet.GetPointsCollection("Gas").RemoveAll();
            driverCPUMapChart2.ChartDataSet.GetPointsCollection("AvargeGas").RemoveAll();
            vacuumMap.GetAllGasData();
            PointsCollection pcGas = driverCPUMapChart.ChartDataSet.GetPointsCollection("Gas");
            for (int i = 0; i < 64; i++)
            {
                pcGas.AddPoint(new PointF((float)vacuumMap.GetInjectorTimeValue(i), (float)vacuumMap.GetVacuumValue(i)));
            }

        }

        #endregion

        #region Odwież punkty
        private void buttonDriverCPUMappingRefreshData_Click(object sender, EventArgs e)
        {
            // This handler only raises a flag; the refresh itself happens where
            // refreshDriverCPUData is read.
            refreshDriverCPUData = true;
        }
        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            // 1.gif is loaded from the current working directory and shown at its own size in a
            // centered dialog owned by this form. ShowDialog blocks until that window is closed.
            Bitmap bit = new Bitmap("1.gif");

            PictureBox pictureBox = new PictureBox();
            pictureBox.Size = bit.Size;
            pictureBox.Image = (Image)bit;
            pictureBox.Update();

            Form secondForm = new Form();
            secondForm.Owner = this;
            secondForm.StartPosition = FormStartPosition.CenterScreen;
            secondForm.Size = pictureBox.Size;
            pictureBox.Parent = secondForm;
            secondForm.ShowDialog();


        }

        #endregion

        #region Zapis do ecu

        private void checkBoxDriverCPUMappingCalculations_Click(object sender, EventArgs e)
        {
            eeprom.MapSelfCtrl = checkBoxDriverCPUMappingCalculations.Checked;
        }

        private void spinEditRPMSignal_Validated(object sender, EventArgs e)
        {
            // The spin value is cast to ushort and stored once the control passes validation, not
            // on every change.
            eeprom.RpmSignal = (ushort)spinEditRPMSignal.Value;
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // The two spin values are cast to single bytes and joined into the 16-bit OBDKOR value
            // by BitConverter, which reads the array in the host's byte order.
            byte hi = (byte)spinEditLimitHigh.Value;
            byte lo = (byte)spinEditLimitLow.Value;

            eeprom.OBDKOR = BitConverter.ToUInt16(new byte[] { hi, lo }, 0);
        }

        private void checkBoxInjectorsErrorDetectionActive_Click(object sender, EventArgs e)
        {
            // The caption switches to the localized on or off text before the state is stored in
            // eeprom.WylOdWtr.
            if (checkBoxInjectorsErrorDetectionActive.Checked)
                checkBoxInjectorsErrorDetectionActive.Text = resource.GetString("messageOn");
            else
                checkBoxInjectorsErrorDetectionActive.Text = resource.GetString("messageOff");

            eeprom.WylOdWtr = checkBoxInjectorsErrorDetectionActive.Checked;
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer-held components are disposed only on an explicit Dispose (disposing true),
            // not from a finalizer. The base Form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
