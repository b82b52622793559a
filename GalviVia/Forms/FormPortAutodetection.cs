/*
 * Runs a modal port search on a BackgroundWorker. Showing the form starts a loop that passes each
 * available port name to the caller-supplied CheckPort delegate and reports each name to the
 * status label. On completion the outcome becomes DialogResult OK or Cancel, while the Demo button
 * stops the search and closes the form with Yes. CheckPort must be assigned before the form is
 * shown.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Threading;

namespace GalviVia.Forms
{
    public partial class FormPortAutodetection : Form
    {
        #region Constructors
        public FormPortAutodetection()
        {
            // Both flags must be set, or ReportProgress and CancelAsync throw
            // InvalidOperationException.
            AutodetectionBW.WorkerReportsProgress = true;
            AutodetectionBW.WorkerSupportsCancellation = true;

            AutodetectionBW.DoWork += AutodetectionBWDoWork;
            AutodetectionBW.ProgressChanged += ProgressChanged;
            AutodetectionBW.RunWorkerCompleted += AutodetectionBWCompleted;

            InitializeComponent();
        }
        #endregion

        #region Write
        BackgroundWorker AutodetectionBW = new BackgroundWorker();
        #endregion

        #region Delegates
        public delegate bool CheckPortDelegate(string parameter);
        /// <summary>
        /// Called on the worker thread with a port name; returning true ends the search as found.
        /// If it is left null, no port is ever accepted and the search runs until it is cancelled.
        /// </summary>
        public CheckPortDelegate CheckPort;
        #endregion

        #region Events handlers
        private void FormAutodetection_Shown(object sender, EventArgs e)
        {
            AutodetectionBW.RunWorkerAsync();
        }

        private void buttonAutodetectionCancel_Click(object sender, EventArgs e)
        {
            // The button's DialogResult of Cancel also closes the form. This call only asks the
            // worker to stop at its next cancellation check.
            AutodetectionBW.CancelAsync();
        }

        private void AutodetectionBWDoWork(object sender, DoWorkEventArgs e)
        {
            bool ok = false;
            // The port list is fetched again on every pass. The loop exits only after a port is
            // accepted, because cancellation returns from inside it. Example: with ports A and B
            // both rejected, it checks A, B, A, B and so on, pausing 200 ms after each port.
            do { 
                // Check for cancellation
                if (AutodetectionBW.CancellationPending)
                {
                    // Set the e.Cancel flag so that the WorkerCompleted event
                    // knows that the process was cancelled.
                    e.Cancel = true;
                    return;
                }
                string[] ports = Communication.PortCommunication.PortCom.GetAvaiblePorts();

                foreach(string port in ports) {
                    if (AutodetectionBW.CancellationPending)
                    {
                        // Set the e.Cancel flag so that the WorkerCompleted event
                        // knows that the process was cancelled.
                        e.Cancel = true;
                        return;
                    }

                    // The percentage is unused because the bar runs as a marquee. The port name
                    // travels as UserState to ProgressChanged, which runs on the UI thread.
                    AutodetectionBW.ReportProgress(0, port);
                
                    if ((CheckPort != null) && (CheckPort(port))) { ok = true; break; }

                    Thread.Sleep(200);
                }
            } while ((!ok) || (e.Cancel));
            // This line is reached only after a port was accepted, so the result is always true.
            e.Result = ok;
        }

        public String test = "Testuję port {0}";

        private void ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The "test" resource is read again on every update and overwrites the public field.
            // The port name is then appended to it by concatenation.
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(FormPortAutodetection));
            test = rm.GetString("test");
            toolStripStatusLabelAutodetection.Text = test + e.UserState.ToString();
        }

        private void AutodetectionBWCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancel or an exception thrown in DoWork both close with Cancel; OK means some port
            // passed CheckPort. A Yes already set by the Demo button stays.
            if (DialogResult == DialogResult.Yes) return;
            if ((e.Cancelled) || (e.Error != null))
            {
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void FormAutodetection_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close path runs this handler, including the Cancel and Demo buttons, so
            // CancelAsync may be called a second time.
            AutodetectionBW.CancelAsync();
            System.Threading.Thread.Sleep(100);
            AutodetectionBW.Dispose();
        }

        private void buttonDemo_Click(object sender, EventArgs e)
        {
            AutodetectionBW.CancelAsync();
            Thread.Sleep(300);
            // Setting DialogResult on a modal form closes it, which runs FormClosing.
            this.DialogResult = DialogResult.Yes;
        }


        #endregion


    }
}
