/*
 * Runs hardware diagnostics from a fixed dialog: pulsing gas injector coils, cycling the clips
 * indicator, toggling the buzzer and toggling the valves. Each button handler records which test
 * to run in actualTest (and, for injectors, currentInjector), disables the test group boxes and
 * starts the single BackgroundWorker. DoWork drives the hardware through the delegates the owner
 * assigns, and ProgressChanged mirrors each step on the UI thread by flashing a button or swapping
 * the picture. RunWorkerCompleted re-enables the controls and, for the clips and valves tests,
 * collapses the picture area that their click handlers expanded.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;

using GalviVia.Data;
using GalviVia.Data.DataOperations;

namespace GalviVia.Forms
{
    public partial class FormDiagnostics : Form
    {
        /// <summary>
        /// Values Inj1..Inj8 are 0..7, the same indices used for coilTestButtons and the
        /// buttonCoilTestN names; All (8) means every configured injector.
        /// </summary>
        private enum InjectorNo
        {
            Inj1 = 0, Inj2, Inj3, Inj4, Inj5, Inj6, Inj7, Inj8, All
        }

        private enum Test
        {
            Injectors, Clips, Buzzer, Valves
        }

        /// <summary>
        /// The delegates below are invoked without null checks, so the owner must assign every one
        /// before any test button is clicked.
        /// </summary>
        public delegate void TestGasInjectorDelegate(byte index);
        public TestGasInjectorDelegate TestGasInjector;
        public delegate bool IgnitionOnDelegate();
        public IgnitionOnDelegate IgnitionOn;
        public delegate ushort RpmValueDelegate();
        public RpmValueDelegate RpmValue;
        public delegate void EnableBuzzerOrValvesDelagete(bool enabled);
        public EnableBuzzerOrValvesDelagete EnableBuzzer;
        public EnableBuzzerOrValvesDelagete EnableValves;
        public delegate void ChangeClipsStateDelegate(ClipsState newState);
        public ChangeClipsStateDelegate ChangeClipsState;

        /// <summary>
        /// Per-step delays in milliseconds for the nine clips steps; each step sleeps half before
        /// and half after its report, so the whole test takes 9600 ms.
        /// </summary>
        private int[] clipsDiodesChangesDelay = new int[] { 0, 200, 200, 900, 1400, 2000, 700, 700, 3500 };

        /// <summary>
        /// Pause in milliseconds between injector pulses and buzzer toggles; the valves test waits
        /// twice this long.
        /// </summary>
        private readonly int testDelay = 500;

        private ImageList clipsImageList;

        private int injectorsCount;

        /// <summary>
        /// Left at Inj1 by DoWork after an All run, since DoWork overwrites it as the start index.
        /// </summary>
        private InjectorNo currentInjector = InjectorNo.All;

        private Test actualTest;

        /// <summary>
        /// Extra height in pixels of the row holding the picture box; it is added when a clips or
        /// valves test starts and removed when that test completes.
        /// </summary>
        private int groupBoxInstallationDiagnosticHeightDifference = 70;

        /// <summary>
        /// Holds buttons only for existing injectors, indexed by injector number so a progress
        /// value can select its button directly.
        /// </summary>
        private List<Button> coilTestButtons = new List<Button>();

        private BackgroundWorker diagnosticsBW = new BackgroundWorker();

        public FormDiagnostics(int injectorsCount, ImageList imageList)
        {
            // Progress reports carry the UI updates and cancellation lets closing the form stop a
            // running test.
            diagnosticsBW.WorkerReportsProgress = true;
            diagnosticsBW.WorkerSupportsCancellation = true;
            diagnosticsBW.DoWork += new DoWorkEventHandler(this.DiagnosticsBWDoWork);
            diagnosticsBW.ProgressChanged += new ProgressChangedEventHandler(this.DiagnosticsBWProgressChanged);
            diagnosticsBW.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.DiagnosticsBWRunWorkerCompleted);

            this.injectorsCount = injectorsCount;
            this.clipsImageList = imageList;
            InitializeComponent();
            // The form opens with the picture area collapsed; the clips and valves handlers expand
            // it by the same amount before running.
            pictureBoxClips.Visible = false;
            tableLayoutPanelDiagnostics.RowStyles[1].Height -= groupBoxInstallationDiagnosticHeightDifference;
            this.Height -= groupBoxInstallationDiagnosticHeightDifference;
            for (int i = 0; i < this.injectorsCount; i++)
            {
                // Looks buttons up by designer name, so with 4 injectors only buttonCoilTest0..3
                // are collected and enabled.
                coilTestButtons.Add((Button)groupBoxCoilTest.Controls["buttonCoilTest" + i.ToString()]);
                coilTestButtons[i].Enabled = true;
            }
        }

        /// <summary>
        /// Cancellation is only requested; the worker sees it at the top of its next loop
        /// iteration, up to one sleep later, and each test switches its output off or back to
        /// normal as it exits.
        /// </summary>
        private void FormDiagnostics_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (diagnosticsBW.IsBusy)
            {
                diagnosticsBW.CancelAsync();
            }
            coilTestButtons.Clear();
            diagnosticsBW.Dispose();
        }

        /// <summary>
        /// Allows a test only when the ignition is on and the engine is stopped (rpm 0); otherwise
        /// it warns the user and returns false.
        /// </summary>
        private bool CheckIgnitionAndRevolutions()
        {
            if (!IgnitionOn() || RpmValue() > 0)
            {
                MessageBox.Show("Test cewek wtryskiwacza gazowego jest mozliwy tylko po wylaczeniu silnika " +
                    "i wlaczeniu stacyjki", "Test cewek wtryskiwacza gazowego", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);
                return false;
            }
            else return true;
        }

        /// <summary>
        /// Controls are disabled before starting so further clicks cannot start another run while
        /// this one is in progress.
        /// </summary>
        private void RunInjectorTest(InjectorNo injector)
        {
            actualTest = Test.Injectors;
            currentInjector = injector;
            EnableControls(false);
            if (!diagnosticsBW.IsBusy)
            {
                diagnosticsBW.RunWorkerAsync();
            }
            else return;
        }

        private void EnableControls(bool enable)
        {
            groupBoxCoilTest.Enabled = enable;
            groupBoxInstallationDiagnostic.Enabled = enable;
        }

        #region - BackgroundWorker methods -

        /// <summary>
        /// Runs on the worker thread; it only calls the hardware delegates and reports progress,
        /// leaving every control change to DiagnosticsBWProgressChanged.
        /// </summary>
        private void DiagnosticsBWDoWork(object sender, DoWorkEventArgs e)
        {
            if (!CheckIgnitionAndRevolutions())
            {
                // Returning without cancelling still raises RunWorkerCompleted, which re-enables
                // the controls and restores the form height.
                return;
            }
            else
            {
                switch (actualTest)
                {
                    case Test.Injectors:
                        int injectorsCountToTest = 1;
                        // For All the loop starts at injector 0 and covers injectorsCount
                        // injectors; a single injector outside 0..injectorsCount-1 ends the test
                        // at once.
                        if (currentInjector == InjectorNo.All)
                        {
                            currentInjector = InjectorNo.Inj1;
                            injectorsCountToTest = injectorsCount;
                        }
                        else if ((currentInjector < InjectorNo.Inj1) || (currentInjector >= (InjectorNo)injectorsCount))
                        {
                            return;
                        }
                        // Each injector is pulsed six times, 500 ms apart, so one injector takes
                        // about 3 s and All with 4 injectors about 12 s.
                        for (byte index = (byte)currentInjector; index < (byte)currentInjector + injectorsCountToTest; index++)
                        {
                            for (int j = 0; j < 6; j++)
                            {
                                if (diagnosticsBW.CancellationPending)
                                {
                                    e.Cancel = true;
                                    return;
                                }
                                TestGasInjector(index);
                                // The injector index is sent as the progress value so the UI
                                // handler can choose the matching button.
                                diagnosticsBW.ReportProgress(index);
                                Thread.Sleep(testDelay);
                            }
                        }
                        break;
                    case Test.Clips:
                        for (int i = 0; i < 9; i++)
                        {
                            if (diagnosticsBW.CancellationPending)
                            {
                                // Resets the clips to Normal so a cancelled run does not leave
                                // them in Reserve or Full.
                                ChangeClipsState(ClipsState.Normal);
                                e.Cancel = true;
                                return;
                            }
                            // Example: step 3 has a 900 ms delay, so it waits 450 ms, reports,
                            // then waits another 450 ms.
                            Thread.Sleep(clipsDiodesChangesDelay[i] / 2);

                            // The state changes to Reserve at step 0, Full at step 5 and back to
                            // Normal at the last step, while every step updates the picture.
                            switch (i)
                            {
                                case 0:
                                    ChangeClipsState(ClipsState.Reserve);
                                    break;
                                case 5:
                                    ChangeClipsState(ClipsState.Full);
                                    break;
                                case 8:
                                    ChangeClipsState(ClipsState.Normal);
                                    break;
                                default:
                                    break;
                            }
                            diagnosticsBW.ReportProgress(i);
                            Thread.Sleep(clipsDiodesChangesDelay[i] / 2);
                        }
                        break;
                    case Test.Buzzer:
                        for (int i = 0; i < 6; i++)
                        {
                            if (diagnosticsBW.CancellationPending)
                            {
                                EnableBuzzer(false);
                                e.Cancel = true;
                                return;
                            }
                            // Even iterations switch the buzzer on and odd ones off; with six
                            // iterations the last one leaves it off.
                            if (i % 2 == 0)
                            {
                                EnableBuzzer(true);
                            }
                            else
                            {
                                EnableBuzzer(false);
                            }
                            // The progress value is unused for the buzzer; the UI handler simply
                            // flips the button colour on each report.
                            diagnosticsBW.ReportProgress(0);
                            Thread.Sleep(testDelay);
                        }
                        break;
                    case Test.Valves:
                        for (int i = 0; i < 6; i++)
                        {
                            if (diagnosticsBW.CancellationPending)
                            {
                                EnableValves(false);
                                e.Cancel = true;
                                return;
                            }
                            if (i % 2 == 0)
                            {
                                EnableValves(true);
                            }
                            else
                            {
                                EnableValves(false);
                            }
                            // The step number is reported so the UI shows the valves image on even
                            // steps and a blank one on odd steps, in time with the output.
                            diagnosticsBW.ReportProgress(i);
                            Thread.Sleep(testDelay * 2);
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread and uses actualTest, which cannot change mid-run because the test
        /// buttons stay disabled until completion.
        /// </summary>
        private void DiagnosticsBWProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            switch (actualTest)
            {
                case Test.Injectors:
                    // Setting BackColor on a button clears UseVisualStyleBackColor, so successive
                    // reports alternate between green and the default look; six pulses end back on
                    // the default.
                    if (coilTestButtons[e.ProgressPercentage].UseVisualStyleBackColor)
                    {
                        coilTestButtons[e.ProgressPercentage].BackColor = Color.Green;
                    }
                    else
                    {
                        coilTestButtons[e.ProgressPercentage].UseVisualStyleBackColor = true;
                    }
                    break;
                case Test.Clips:
                    // Steps 0..4 show DiodeTest1..5 and steps 5..8 walk back down to DiodeTest1,
                    // so the indicator sweeps up and back.
                    switch (e.ProgressPercentage)
                    {
                        case 0:
                            pictureBoxClips.Image = clipsImageList.Images["DiodeTest1.bmp"];
                            break;
                        case 1:
                            pictureBoxClips.Image = clipsImageList.Images["DiodeTest2.bmp"];
                            break;
                        case 2:
                            pictureBoxClips.Image = clipsImageList.Images["DiodeTest3.bmp"];
                            break;
                        case 3:
                            pictureBoxClips.Image = clipsImageList.Images["DiodeTest4.bmp"];
                            break;
                        case 4:
                            pictureBoxClips.Image = clipsImageList.Images["DiodeTest5.bmp"];
                            break;
                        case 5:
                            pictureBoxClips.Image = clipsImageList.Images["DiodeTest4.bmp"];
                            break;
                        case 6:
                            pictureBoxClips.Image = clipsImageList.Images["DiodeTest3.bmp"];
                            break;
                        case 7:
                            pictureBoxClips.Image = clipsImageList.Images["DiodeTest2.bmp"];
                            break;
                        case 8:
                            pictureBoxClips.Image = clipsImageList.Images["DiodeTest1.bmp"];
                            break;
                        default:
                            break;
                    }
                    break;
                case Test.Buzzer:
                    if (buttonBuzzerTest.UseVisualStyleBackColor)
                    {
                        buttonBuzzerTest.BackColor = Color.Red;
                    }
                    else
                    {
                        buttonBuzzerTest.UseVisualStyleBackColor = true;
                    }
                    break;
                case Test.Valves:
                    if (e.ProgressPercentage % 2 == 0)
                    {
                        pictureBoxClips.Image = clipsImageList.Images["ValvesTest.bmp"];
                    }
                    else
                    {
                        pictureBoxClips.Image = clipsImageList.Images["Blank.bmp"];
                    }
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Runs after success, cancellation or a failed ignition check, so the shrink here always
        /// balances the grow done when a clips or valves test started.
        /// </summary>
        private void DiagnosticsBWRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            EnableControls(true);
            if ((actualTest == Test.Valves) || (actualTest == Test.Clips))
            {
                tableLayoutPanelDiagnostics.RowStyles[1].Height -= groupBoxInstallationDiagnosticHeightDifference;
                this.Height -= groupBoxInstallationDiagnosticHeightDifference;
                pictureBoxClips.Hide();
                pictureBoxClips.Image = null;
            }
        }

        #endregion

        #region - Test methods -

        /// <summary>
        /// Each coil button N starts the test for injector N, i.e. InjectorNo value N.
        /// </summary>
        private void buttonCoilTest0_Click(object sender, EventArgs e)
        {
            RunInjectorTest(InjectorNo.Inj1);
        }

        private void buttonCoilTest1_Click(object sender, EventArgs e)
        {
            RunInjectorTest(InjectorNo.Inj2);
        }

        private void buttonCoilTest2_Click(object sender, EventArgs e)
        {
            RunInjectorTest(InjectorNo.Inj3);
        }

        private void buttonCoilTest3_Click(object sender, EventArgs e)
        {
            RunInjectorTest(InjectorNo.Inj4);
        }

        private void buttonCoilTest4_Click(object sender, EventArgs e)
        {
            RunInjectorTest(InjectorNo.Inj5);
        }

        private void buttonCoilTest5_Click(object sender, EventArgs e)
        {
            RunInjectorTest(InjectorNo.Inj6);
        }

        private void buttonCoilTest6_Click(object sender, EventArgs e)
        {
            RunInjectorTest(InjectorNo.Inj7);
        }

        private void buttonCoilTest7_Click(object sender, EventArgs e)
        {
            RunInjectorTest(InjectorNo.Inj8);
        }

        /// <summary>
        /// Tests every configured injector in turn, starting from the first.
        /// </summary>
        private void buttonCoilTestAll_Click(object sender, EventArgs e)
        {
            RunInjectorTest(InjectorNo.All);
        }

        private void buttonBuzzerTest_Click(object sender, EventArgs e)
        {
            actualTest = Test.Buzzer;
            EnableControls(false);
            if (!diagnosticsBW.IsBusy)
            {
                diagnosticsBW.RunWorkerAsync();
            }
            else return;
        }

        /// <summary>
        /// Expands the picture area before starting so the worker's progress images are visible;
        /// completion shrinks it again.
        /// </summary>
        private void buttonValvesTest_Click(object sender, EventArgs e)
        {
            actualTest = Test.Valves;
            EnableControls(false);
            pictureBoxClips.Enabled = true;
            tableLayoutPanelDiagnostics.RowStyles[1].Height += groupBoxInstallationDiagnosticHeightDifference;
            this.Height += groupBoxInstallationDiagnosticHeightDifference;
            pictureBoxClips.Show();
            if (!diagnosticsBW.IsBusy)
            {
                diagnosticsBW.RunWorkerAsync();
            }
            else return;
        }

        /// <summary>
        /// Same layout handling as the valves test, but the worker cycles the clips states and
        /// diode images.
        /// </summary>
        private void buttonClipsTest_Click(object sender, EventArgs e)
        {
            actualTest = Test.Clips;
            EnableControls(false);
            pictureBoxClips.Enabled = true;
            tableLayoutPanelDiagnostics.RowStyles[1].Height += groupBoxInstallationDiagnosticHeightDifference;
            this.Height += groupBoxInstallationDiagnosticHeightDifference;
            pictureBoxClips.Show();
            if (!diagnosticsBW.IsBusy)
            {
                diagnosticsBW.RunWorkerAsync();
            }
            else return;
        }
        #endregion
    }
}
