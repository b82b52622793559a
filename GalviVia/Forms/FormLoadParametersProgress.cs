using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalviVia.Forms
{
    /// <summary>
    /// Runs WriteDriverParameters once it is shown and closes when it returns. The writer calls
    /// ChangeInfo with the step count of each block before saving it, and UpdateForm after each step.
    /// </summary>
    public class FormLoadParametersProgress : Form
    {
        private readonly ProgressBar progressBar = new ProgressBar();
        private readonly Label labelInfo = new Label();
        private int block;

        public Action WriteDriverParameters;

        public FormLoadParametersProgress()
        {
            labelInfo.Dock = DockStyle.Top;
            labelInfo.Height = 30;
            labelInfo.TextAlign = ContentAlignment.MiddleLeft;
            labelInfo.Text = "Writing parameters to the controller...";
            progressBar.Dock = DockStyle.Top;
            progressBar.Step = 1;
            this.Controls.Add(progressBar);
            this.Controls.Add(labelInfo);
            this.Padding = new Padding(10);
            this.Text = "Loading parameters";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(360, 80);
            this.Shown += FormLoadParametersProgress_Shown;
        }

        /// <summary>
        /// Starts the next block: the bar restarts with steps as its length.
        /// </summary>
        public void ChangeInfo(int steps)
        {
            block++;
            labelInfo.Text = "Writing parameters to the controller, block " + block + "...";
            progressBar.Maximum = steps;
            progressBar.Value = 0;
            this.Refresh();
            labelInfo.Update();
        }

        /// <summary>
        /// One step of the current block is written; the bar stops at its end.
        /// </summary>
        public void UpdateForm()
        {
            progressBar.PerformStep();
            progressBar.Update();
        }

        private void FormLoadParametersProgress_Shown(object sender, EventArgs e)
        {
            this.Update();
            if (WriteDriverParameters != null)
            {
                WriteDriverParameters();
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
