using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalviVia.Forms
{
    /// <summary>
    /// Edits the service reminder: whether it is enabled and its interval. The counter is shown and
    /// can be reset at once through ResetServiceCounter; the other values are read by the caller
    /// after OK.
    /// </summary>
    public class FormServiceOptions : Form
    {
        private readonly CheckBox checkBoxServiceEnabled = new CheckBox();
        private readonly NumericUpDown numericUpDownServiceTime = new NumericUpDown();
        private readonly Label labelServiceCounter = new Label();

        public Action ResetServiceCounter;

        public FormServiceOptions(bool serviceEnabled, ushort serviceTime, ushort serviceCounter)
        {
            TableLayoutPanel table = new TableLayoutPanel();
            table.Dock = DockStyle.Fill;
            table.ColumnCount = 2;
            table.RowCount = 4;
            table.Padding = new Padding(8);

            checkBoxServiceEnabled.Text = "Service reminder enabled";
            checkBoxServiceEnabled.AutoSize = true;
            checkBoxServiceEnabled.Checked = serviceEnabled;
            table.Controls.Add(checkBoxServiceEnabled, 0, 0);
            table.SetColumnSpan(checkBoxServiceEnabled, 2);

            table.Controls.Add(new Label { Text = "Service interval:", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
            numericUpDownServiceTime.Maximum = ushort.MaxValue;
            numericUpDownServiceTime.Value = serviceTime;
            table.Controls.Add(numericUpDownServiceTime, 1, 1);

            table.Controls.Add(new Label { Text = "Service counter:", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 2);
            labelServiceCounter.Text = serviceCounter.ToString();
            labelServiceCounter.AutoSize = true;
            labelServiceCounter.Anchor = AnchorStyles.Left;
            table.Controls.Add(labelServiceCounter, 1, 2);

            Button buttonReset = new Button { Text = "Reset counter", AutoSize = true };
            buttonReset.Click += buttonReset_Click;
            table.Controls.Add(buttonReset, 1, 3);

            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.AutoSize = true;
            Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            Button buttonOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOk);

            this.Controls.Add(table);
            this.Controls.Add(buttons);
            this.AcceptButton = buttonOk;
            this.CancelButton = buttonCancel;
            this.Text = "Service options";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(320, 180);
        }

        public bool ServiceEnabled
        {
            get { return checkBoxServiceEnabled.Checked; }
        }

        public ushort ServiceTime
        {
            get { return (ushort)numericUpDownServiceTime.Value; }
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            if (ResetServiceCounter != null)
            {
                ResetServiceCounter();
                labelServiceCounter.Text = "0";
            }
        }
    }
}
