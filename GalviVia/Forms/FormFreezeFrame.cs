/*
 * Shows the freeze frames read from a vehicle's OBD interface in one read-only dialog. The
 * constructor stores the requested frame index and wires up a background operation, and the Shown
 * event starts it. The worker calls GetFreezeFrames every 500 ms until the returned collection
 * reports IsReaded, or stops when cancellation is requested or IsProtocolConnected returns false.
 * The completion handler then closes the dialog or calls FillControls, which copies each supported
 * PID value of the chosen frame into its text box. The freezeFrames field is replaced on the
 * worker thread and read afterwards by the completion handler and by FillControls, which also runs
 * again whenever the user commits a new selector choice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using GalviVia.Data.OBD.Interface;


namespace GalviVia.Forms
{
    public partial class FormFreezeFrame : Form
    {
        // delegaty potrzebne do komunikacji z interfejs
        public delegate FreezeFramesCollection GetFreezeFramesDelegate();
        /// <summary>
        /// Called before every read attempt; a false result ends the worker as cancelled, which
        /// closes the dialog.
        /// </summary>
        public delegate bool IsProtocolConnectedDelegate();
        /// <summary>
        /// Must be assigned before the form is shown, because the worker returns at once without
        /// reading when it is null; it is invoked from the worker's DoWork handler, not from the
        /// form's own event flow.
        /// </summary>
        public GetFreezeFramesDelegate GetFreezeFrames;
        /// <summary>
        /// Must also be assigned before Shown, for the same reason as GetFreezeFrames.
        /// </summary>
        public IsProtocolConnectedDelegate IsProtocolConnected;

        // numer odczytywanej ramki - w przypadku wybrania elementu z pierszeństwem
        // wyświetlania jest on taki sam jak DTC
        private int frameNo;

        // obiekt klasy FreezeFramesCollection który będzie przechowywał odczytane ramki
        private FreezeFramesCollection freezeFrames = new FreezeFramesCollection();

        // operacja działająca w tle i odczytująca ramki zamrożone
        private ApplicationThreads.BackgroundOperation ReadDataBO =
                                        new ApplicationThreads.BackgroundOperation();

        /// <summary>
        /// frameNo is used both as an index into the collection and as an index into the selector
        /// items. Nothing is read here; reading starts only in FormFreezeFrame_Shown.
        /// </summary>
        public FormFreezeFrame(int frameNo)
        {
            // zapisanie numeru ramki
            this.frameNo = frameNo;

            // dodanie zdarzeń dla operacji w tle
            ReadDataBO.DoWork += new DoWorkEventHandler(ReadDataBODoWork);
            // The completion handler turns the worker's outcome into either closing the dialog or
            // filling it.
            ReadDataBO.RunWorkerCompleted +=
                new RunWorkerCompletedEventHandler(ReadDataBWCompleted);
            // Cancellation is enabled because FormFreezeFrame_FormClosing calls CancelAsync and
            // the polling loop checks CancellationPending.
            ReadDataBO.SupportCancellation = true;

            // inicjalizacja komponentów formy
            InitializeComponent();
        }

        /// <summary>
        /// Polls the interface until a complete collection arrives, leaving the result in
        /// freezeFrames for the completion handler.
        /// </summary>
        private void ReadDataBODoWork(object sender, DoWorkEventArgs e)
        {
            // Returning here does not set e.Cancel, so the completion handler goes on to test
            // IsReaded on whatever collection freezeFrames already holds.
            if (this.GetFreezeFrames == null || this.IsProtocolConnected == null)
            {
                return;
            }

            // There is no retry limit: the loop ends only on a successful read, a cancellation
            // request, a lost connection or an exception.
            while (true)
            {
                // jeżeli operacja w tle jest anulowana
                // lub nie ma połączenia ze sterownikiem
                if (ReadDataBO.CancellationPending || !IsProtocolConnected.Invoke())
                {
                    // Reporting cancellation makes e.Cancelled true, so both a user close and a
                    // lost connection end in the dialog closing.
                    e.Cancel = true;
                    return;
                }

                // odczytanie ramek zamrożonych
                freezeFrames = GetFreezeFrames.Invoke();

                // jeżeli dane zostały odczytane - wyjście z ptelki
                if (freezeFrames.IsReaded)
                {
                    // freezeFrames keeps this last, fully read collection.
                    break;
                }

                // Waits 500 ms between attempts; for example, a read that succeeds on the third
                // call has slept about one second in total.
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Handles the three outcomes of the worker in order: a failure, a cancellation, then a
        /// finished read.
        /// </summary>
        private void ReadDataBWCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // jeżeli wystapił jakiś błąd
            if (e.Error != null)
            {
                // Re-raises the worker's exception in this handler, so the dialog is neither
                // filled nor closed by this path.
                throw e.Error;
            }

            // sprawdzanie czy operacja nie została anulowana
            if (e.Cancelled)
            {
                // Reached after a user close or a lost connection; the dialog has nothing to show.
                this.Close();
                return;
            }

            // jeżeli odczytane zostały nowe ramki - wyświetlenie ramki
            if (freezeFrames.IsReaded)
            {
                // Shows the frame index passed to the constructor; FillControls may still switch
                // to another frame.
                FillControls(frameNo);
            }
        }

        /// <summary>
        /// Called once after a read and again for each committed selector change. It hides the
        /// progress UI, fills the selector once, picks which frame to show, and writes each
        /// supported PID value into its text box.
        /// </summary>
        private void FillControls(int freezeFrameNo)
        {
            #region informacje

            // ukrycie labela i progressBara
            this.labelInformation.Visible = false;
            // The information label and the progress bar share row 0 of the main table, so both
            // are hidden together.
            this.progressBar.Visible = false;

            // ustawienie wysokości rzędu zawierającego progressBar na 0
            int rowProgressBar = this.tableLayoutFreezeFrameData.GetRow(this.progressBar);
            // Shrinks the row that held the progress bar to zero height so the hidden controls
            // leave no gap; this is repeated harmlessly on every later call.
            this.tableLayoutFreezeFrameData.RowStyles[rowProgressBar].Height = 0;

            // wpisanie DTC do comboBoxa
            if (comboBoxFreezeFrameCode.Items.Count == 0)
            {
                // The selector is filled only on the first call. Null slots get a "--" entry, so a
                // selector index always matches a collection index.
                for (int i = 0; i < freezeFrames.Count; i++)
                {
                    if (freezeFrames[i] != null)
                    {
                        // The item text is the frame's FreezeDTC, which is what the user chooses
                        // by.
                        comboBoxFreezeFrameCode.Items.Add(freezeFrames[i].FreezeDTC);
                    }
                    else
                    {
                        comboBoxFreezeFrameCode.Items.Add("--");
                    }
                }
            }

            // When not every frame is valid there are three outcomes: no frames closes the dialog,
            // no valid frame closes it, and asking for a frame other than the first valid one
            // shows the first valid one instead.
            if (!freezeFrames.CorrectDataReceived)
            {
                // An empty collection is only checked when CorrectDataReceived is false.
                if (freezeFrames.Count == 0)
                {
                    MessageBox.Show("Brak zamrozonych ramek!",
                    "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                    return;
                }

                // FirstCorrect gives the index of the first valid frame, or -1 when there is none.
                int i = freezeFrames.FirstCorrect;

                if (i == -1)
                {
                    MessageBox.Show("Odczytane dane są nieprawidłowe, zaleca " +
                    "się ponowne odczytanie błędow OBD", "Błąd", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                    this.Close();
                    return;
                }

                // For example, with frame 0 invalid and frame 1 valid, a request for 0 or 2 both
                // end up showing frame 1.
                if (i != freezeFrameNo)
                {
                    MessageBox.Show("Brak zamrozonych ramek dla tego błędu!\n " +
                    "Zostaną wyświetlone ramki dla pierwszego błędu", "Informacja",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Puts "--" in every box, then the first valid frame is shown.
                    ClearControls();
                    // The selector is set to this index below, so it matches the frame actually
                    // shown.
                    freezeFrameNo = i;
                }
            }
            #endregion

            // An index past the end of the selector falls back to 0; for example, a requested
            // frame 4 with three items shows item 0.
            if (freezeFrameNo >= comboBoxFreezeFrameCode.Items.Count)
            {
                freezeFrameNo = 0;
            }

            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, which fires
            // only on user action, so this does not call FillControls again.
            comboBoxFreezeFrameCode.SelectedIndex = freezeFrameNo;

            // odczytanie wspieranch PID'ów
            List<PIDCode> supportedPIDsList =
                (List<PIDCode>)freezeFrames.SupportedPIDs;

            // Each oxygen sensor case receives its own voltage and short-term pair through out
            // parameters.
            float s11, f11,
                s12, f12,
                s13, f13,
                s14, f14,
                s21, f21,
                s22, f22,
                s23, f23,
                s24, f24;

            // Only PIDs in the supported list update a box, and the list must really be a
            // List<PIDCode> for the cast above to succeed. Boxes for other PIDs keep their
            // previous text, which can be a value left over from a frame shown earlier unless
            // ClearControls has run.
            for (int i = 0; i < supportedPIDsList.Count; i++)
            {
                // Every case reads from freezeFrames[freezeFrameNo], so that slot must not be null
                // here.
                switch (supportedPIDsList[i])
                {
                    // The true and false arguments select the first and second fuel system status
                    // respectively.
                    case PIDCode.FuelSystemStatus:
                        this.textBoxOBDFuelSystemStatus1.Text =
                            freezeFrames[freezeFrameNo].GetFuelSystemStatus(true);
                        this.textBoxOBDFuelSystemStatus2.Text =
                            freezeFrames[freezeFrameNo].GetFuelSystemStatus(false);
                        break;

                    // "{0:F2}" rounds to two decimals using the current culture; for example,
                    // 37.256 is shown as "37.26", possibly with a comma separator.
                    case PIDCode.CalculatedEngineLoadValue:
                        this.textBoxOBDCalculatedEngineLoadValue.Text =
                            string.Format("{0:F2}",
                            freezeFrames[freezeFrameNo].CalculatedEngineLoadValue);
                        break;

                    // Values written with a plain ToString keep their default formatting and are
                    // not rounded.
                    case PIDCode.EngineCoolantTemperature:
                        this.textBoxOBDEngineCoolantTemperature.Text =
                            freezeFrames[freezeFrameNo].EngineCoolantTemperature.ToString();
                        break;

                    case PIDCode.ShortTermFuelBank1:
                        this.textBoxOBDShortTermFuelBank1.Text =
                            string.Format("{0:F2}",
                            freezeFrames[freezeFrameNo].ShortTermFuelBank1);
                        break;

                    case PIDCode.LongTermFuelBank1:
                        this.textBoxOBDLongTermFuelBank1.Text =
                            string.Format("{0:F2}",
                            freezeFrames[freezeFrameNo].LongTermFuelBank1);
                        break;

                    case PIDCode.ShortTermFuelBank2:
                        this.textBoxOBDShortTermFuelBank2.Text =
                            string.Format("{0:F2}",
                            freezeFrames[freezeFrameNo].ShortTermFuelBank2);
                        break;

                    case PIDCode.LongTermFuelBank2:
                        this.textBoxOBDLongTermFuelBank2.Text =
                            string.Format("{0:F2}",
                            freezeFrames[freezeFrameNo].LongTermFuelBank2);
                        break;

                    case PIDCode.FuelPressure:
                        this.textBoxOBDFuelPressure.Text =
                            freezeFrames[freezeFrameNo].FuelPressure.ToString();
                        break;

                    case PIDCode.IntakeManifoldAbsPressure:
                        this.textBoxOBDIntakeManifoldAbsPressure.Text =
                            freezeFrames[freezeFrameNo].IntakeManifoldAbsPressure.ToString();
                        break;

                    case PIDCode.EngineRPM:
                        this.textBoxOBDEngineRPM.Text =
                            freezeFrames[freezeFrameNo].EngineRPM.ToString();
                        break;

                    case PIDCode.VehicleSpeed:
                        this.textBoxOBDVehicleSpeed.Text =
                            freezeFrames[freezeFrameNo].VehicleSpeed.ToString();
                        break;

                    case PIDCode.TimingAdvance:
                        this.textBoxOBDTimingAdvance.Text =
                            string.Format("{0:F2}",
                            freezeFrames[freezeFrameNo].TimingAdvance);
                        break;

                    case PIDCode.IntakeAirTemperature:
                        this.textBoxOBDIntakeAirTemperature.Text =
                            freezeFrames[freezeFrameNo].IntakeAirTemperature.ToString();
                        break;

                    case PIDCode.MAFAirFlowRate:
                        this.textBoxOBDMAFAirFlowRate.Text =
                            string.Format("{0:F2}",
                            freezeFrames[freezeFrameNo].MAFAirFlowRate);
                        break;

                    case PIDCode.ThrottlePosition:
                        this.textBoxOBDThrottlePosition.Text =
                            string.Format("{0:F2}",
                            freezeFrames[freezeFrameNo].ThrottlePosition);
                        break;

                    case PIDCode.CommandedSecondaryAirStatus:
                        this.textBoxOBDCommandedSecondaryAirStatus.Text =
                            freezeFrames[freezeFrameNo].CommandedSecondaryAirStatus;
                        break;

                    // The arguments are a bank flag (true for bank 1) and the sensor number 1 to
                    // 4; the two out values fill the voltage and short-term boxes in that sensor's
                    // column.
                    case PIDCode.OxygenSensorBank1Sensor1:
                        freezeFrames[freezeFrameNo].GetOxygenSensorValues(
                            true, 1, out s11, out f11);
                        this.textBoxOBDOxygenSensorBank1VoltageSensor1.Text =
                            string.Format("{0:F2}", s11);
                        this.textBoxOBDOxygenSensorBank1ShortTermSensor1.Text =
                            string.Format("{0:F2}", f11);
                        break;

                    case PIDCode.OxygenSensorBank1Sensor2:
                        freezeFrames[freezeFrameNo].GetOxygenSensorValues(
                            true, 2, out s12, out f12);
                        this.textBoxOBDOxygenSensorBank1VoltageSensor2.Text =
                            string.Format("{0:F2}", s12);
                        this.textBoxOBDOxygenSensorBank1ShortTermSensor2.Text =
                            string.Format("{0:F2}", f12);
                        break;

                    case PIDCode.OxygenSensorBank1Sensor3:
                        freezeFrames[freezeFrameNo].GetOxygenSensorValues(
                            true, 3, out s13, out f13);
                        this.textBoxOBDOxygenSensorBank1VoltageSensor3.Text =
                            string.Format("{0:F2}", s13);
                        this.textBoxOBDOxygenSensorBank1ShortTermSensor3.Text =
                            string.Format("{0:F2}", f13);
                        break;

                    case PIDCode.OxygenSensorBank1Sensor4:
                        freezeFrames[freezeFrameNo].GetOxygenSensorValues(
                            true, 4, out s14, out f14);
                        this.textBoxOBDOxygenSensorBank1VoltageSensor4.Text =
                            string.Format("{0:F2}", s14);
                        this.textBoxOBDOxygenSensorBank1ShortTermSensor4.Text =
                            string.Format("{0:F2}", f14);
                        break;

                    // false selects bank 2; the cases below mirror the bank 1 cases, one for each
                    // sensor.
                    case PIDCode.OxygenSensorBank2Sensor1:
                        freezeFrames[freezeFrameNo].GetOxygenSensorValues(
                            false, 1, out s21, out f21);
                        this.textBoxOBDOxygenSensorBank2VoltageSensor1.Text =
                            string.Format("{0:F2}", s21);
                        this.textBoxOBDOxygenSensorBank2ShortTermSensor1.Text =
                            string.Format("{0:F2}", f21);
                        break;

                    case PIDCode.OxygenSensorBank2Sensor2:
                        freezeFrames[freezeFrameNo].GetOxygenSensorValues(
                            false, 2, out s22, out f22);
                        this.textBoxOBDOxygenSensorBank2VoltageSensor2.Text =
                            string.Format("{0:F2}", s22);
                        this.textBoxOBDOxygenSensorBank2ShortTermSensor2.Text =
                            string.Format("{0:F2}", f22);
                        break;

                    case PIDCode.OxygenSensorBank2Sensor3:
                        freezeFrames[freezeFrameNo].GetOxygenSensorValues(
                            false, 3, out s23, out f23);
                        this.textBoxOBDOxygenSensorBank2VoltageSensor3.Text =
                            string.Format("{0:F2}", s23);
                        this.textBoxOBDOxygenSensorBank2ShortTermSensor3.Text =
                            string.Format("{0:F2}", f23);
                        break;

                    case PIDCode.OxygenSensorBank2Sensor4:
                        freezeFrames[freezeFrameNo].GetOxygenSensorValues(
                            false, 4, out s24, out f24);
                        this.textBoxOBDOxygenSensorBank2VoltageSensor4.Text =
                            string.Format("{0:F2}", s24);
                        this.textBoxOBDOxygenSensorBank2ShortTermSensor4.Text =
                            string.Format("{0:F2}", f24);
                        break;
                }
            }
        }

        /// <summary>
        /// Writes "--" into every TextBox in the three tables; the selector is not a TextBox and
        /// keeps its items and selection.
        /// </summary>
        private void ClearControls()
        {
            const string NOT_SUPPORTED = "--";
            FormsControlsMethods.ChangeContainerControlsPropertyValues<TextBox>(
                this.tableLayoutFreezeFrameData, "Text", NOT_SUPPORTED);
            FormsControlsMethods.ChangeContainerControlsPropertyValues<TextBox>(
                this.tableLayoutOBDFuelCorrections, "Text", NOT_SUPPORTED);
            FormsControlsMethods.ChangeContainerControlsPropertyValues<TextBox>(
                this.tableLayoutPanelOBDOxygenSensor, "Text", NOT_SUPPORTED);
        }

        /// <summary>
        /// The IsBusy check keeps a worker that is still running from being started a second time.
        /// </summary>
        private void FormFreezeFrame_Shown(object sender, EventArgs e)
        {
            // rozpoczęcie operacji w tle
            if (!ReadDataBO.IsBusy)
            {
                ReadDataBO.RunWorkerAsync(null);
            }
        }

        /// <summary>
        /// Asks a running worker to stop; the loop sees the request only on its next pass, so this
        /// may wait for up to one 500 ms sleep.
        /// </summary>
        private void FormFreezeFrame_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ReadDataBO.IsBusy)
            {
                ReadDataBO.CancelAsync();
            }
        }

        /// <summary>
        /// Uses the selector index directly as a collection index, which works because the selector
        /// holds one item per collection slot, including "--" for null slots.
        /// </summary>
        private void comboBoxFreezeFrameCode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            FillControls(comboBoxFreezeFrameCode.SelectedIndex);
        }
    }
}
