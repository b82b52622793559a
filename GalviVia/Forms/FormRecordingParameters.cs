using System;
using System.Drawing;
using System.Windows.Forms;
using GalviVia.Data.DataStructures;

namespace GalviVia.Forms
{
    /// <summary>
    /// Records the live visualisation and mapping data to .dlh files (DriverRecorder), and plays a
    /// recording back into FormMain (DriverReader), one frame per timer tick. The delegates are
    /// set by FormMain before the window is used.
    /// </summary>
    public class FormRecordingParameters : Form
    {
        public Func<byte[]> visualisationBytes;
        public Func<byte[]> mappingBytes;
        public Func<DriverParameters> parameters;
        public Action<byte[]> visualisationBytesOut;
        public Action<byte[]> mappingBytesOut;
        public Action<DriverParameters> driverParametersOut;
        /// <summary>Told true while replayed data stands in for the data read from the controller.</summary>
        public Action<bool> demoN;
        public Action<bool> demoNPause;

        private readonly Timer timer = new Timer();
        private readonly Button buttonRecord = new Button();
        private readonly Button buttonPlay = new Button();
        private readonly Button buttonPause = new Button();
        private readonly Button buttonStop = new Button();
        private readonly Label labelStatus = new Label();
        private DriverRecorder recorder;
        private DriverReader reader;
        private int recordedFrames;
        private bool paused;
        private bool demonstration;

        public FormRecordingParameters()
        {
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Top;
            buttons.AutoSize = true;
            buttonRecord.Text = "Record";
            buttonPlay.Text = "Play...";
            buttonPause.Text = "Pause";
            buttonStop.Text = "Stop";
            buttonRecord.Click += delegate { StartRecording(); };
            buttonPlay.Click += delegate { StartReadnig(demonstration); };
            buttonPause.Click += delegate { Pause(!paused); };
            buttonStop.Click += delegate { StopAll(); };
            buttons.Controls.AddRange(new Control[] { buttonRecord, buttonPlay, buttonPause, buttonStop });
            labelStatus.Dock = DockStyle.Fill;
            labelStatus.TextAlign = ContentAlignment.MiddleLeft;
            this.Controls.Add(labelStatus);
            this.Controls.Add(buttons);
            this.Text = "Recording parameters";
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(340, 70);
            // The controller data is polled every 100 ms, so frames are taken and replayed at that rate.
            timer.Interval = 100;
            timer.Tick += timer_Tick;
            this.FormClosing += delegate { StopAll(); };
            UpdateButtons();
        }

        /// <summary>
        /// Asks for a recording folder and starts replaying it: each tick hands FormMain the next
        /// frame. In demonstration mode there is no controller, so the recorded parameters are
        /// written into FormMain's structures, nothing can be recorded and the replay loops. Returns false
        /// when no recording was loaded.
        /// </summary>
        public bool StartReadnig(bool demonstration)
        {
            StopAll();
            this.demonstration = demonstration;
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            folderDialog.Description = "Choose a recording folder";
            folderDialog.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\GalviVia\Demo";
            bool chosen = folderDialog.ShowDialog() == DialogResult.OK;
            string path = folderDialog.SelectedPath;
            folderDialog.Dispose();
            if (!chosen)
            {
                UpdateButtons();
                return false;
            }

            DriverReader newReader = new DriverReader(path);
            byte[] recordedParameters = newReader.GetParametersArrayData();
            if (newReader.fileNotFound || recordedParameters == null || newReader.GetVisualizationListCount() == 0)
            {
                UpdateButtons();
                return false;
            }
            // With a controller attached FormMain's structures stay those read from it (its setters
            // write back from them); only a demonstration takes the recorded parameters.
            if (demonstration)
            {
                DriverParameters driverParameters = new DriverParameters();
                // The reader holds the whole image, which fills every block from the first one's offset.
                driverParameters.SetByteData(recordedParameters, typeof(Eeprom));
                driverParametersOut(driverParameters);
            }

            reader = newReader;
            demoN(true);
            timer.Start();
            UpdateButtons();
            return true;
        }

        private void StartRecording()
        {
            StopAll();
            recorder = new DriverRecorder();
            parameters().Save(recorder.parametersPath);
            recordedFrames = 0;
            timer.Start();
            UpdateButtons();
        }

        private void Pause(bool pause)
        {
            paused = pause;
            demoNPause(pause);
            UpdateButtons();
        }

        private void StopAll()
        {
            timer.Stop();
            if (recorder != null)
            {
                // Frames still buffered are written before the files are closed.
                recorder.SaveVisualizationArrayToFile();
                recorder.SaveMappingArrayToFile();
                recorder.CloseFiles();
                recorder = null;
            }
            if (reader != null)
            {
                reader = null;
                if (paused)
                {
                    Pause(false);
                }
                demoN(false);
            }
            UpdateButtons();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            if (recorder != null)
            {
                recorder.SaveVisualizationBytesToArray(visualisationBytes());
                recorder.SaveMappingBytesToArray(mappingBytes());
                recordedFrames++;
                labelStatus.Text = "Recording: " + recordedFrames + " frames";
            }
            else if (reader != null && !paused)
            {
                if (reader.index >= reader.GetVisualizationListCount())
                {
                    if (!demonstration)
                    {
                        StopAll();
                        return;
                    }
                    reader.index = 0;
                }
                visualisationBytesOut(reader.GetVisualizationArrayData());
                byte[] mapping = reader.GetMappingArrayData();
                if (mapping != null)
                {
                    mappingBytesOut(mapping);
                }
                reader.index++;
                labelStatus.Text = "Playing: frame " + reader.index + " of " + reader.GetVisualizationListCount();
            }
        }

        private void UpdateButtons()
        {
            bool idle = recorder == null && reader == null;
            buttonRecord.Enabled = idle && !demonstration;
            buttonPlay.Enabled = idle;
            buttonPause.Enabled = reader != null;
            buttonPause.Text = paused ? "Resume" : "Pause";
            buttonStop.Enabled = !idle;
            if (idle)
            {
                labelStatus.Text = "Stopped";
            }
        }
    }
}
