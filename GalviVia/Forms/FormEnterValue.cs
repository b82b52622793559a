/*
 * Shows a modal dialog that asks for one whole number within a range. The constructor clamps the
 * starting value into that range, and the caller reads Value after the dialog closes with OK.
 * Enter and Escape trigger the accept and cancel buttons, which set DialogResult.
 */
using System;
using System.ComponentModel;
using System.Configuration.Install;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GalviVia.Forms
{
    public class FormEnterValue : Form
    {
        private IContainer components;
        private Button buttonAccept;
        private Button buttonCancel;
        private Label labelValue;
        private NumericUpDown numericUpDownValue;
        private GroupBox groupBoxValue;
        private GroupBox groupBoxButtons;

        public FormEnterValue(int minValue, int maxValue, int value)
        {
            InitializeComponent();

            numericUpDownValue.Minimum = minValue;
            numericUpDownValue.Maximum = maxValue;

            // Clamp before assigning, because NumericUpDown.Value throws
            // ArgumentOutOfRangeException outside Minimum..Maximum; for example, min 1, max 10,
            // value 15 becomes 10.
            if (value > maxValue)
            {
                value = maxValue;
            }

            if (value < minValue)
            {
                value = minValue;
            }

            numericUpDownValue.Value = value;
            numericUpDownValue.Increment = 1;
            numericUpDownValue.DecimalPlaces = 0;

            // Selecting the whole text lets typing replace the initial number.
            numericUpDownValue.Select(0, numericUpDownValue.Text.Length);
        }

        public int Value
        {
            // The cast to int drops any fractional part of the decimal.
            get { return (int)numericUpDownValue.Value; }
        }

        private void buttonAccept_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormEnterValue));
            this.buttonAccept = new Button();
            this.buttonCancel = new Button();
            this.labelValue = new Label();
            this.numericUpDownValue = new NumericUpDown();
            this.groupBoxValue = new GroupBox();
            this.groupBoxButtons = new GroupBox();
            ((ISupportInitialize)(this.numericUpDownValue)).BeginInit();
            this.groupBoxValue.SuspendLayout();
            this.groupBoxButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonAccept
            // 
            this.buttonAccept.AccessibleDescription = null;
            this.buttonAccept.AccessibleName = null;
            resources.ApplyResources(this.buttonAccept, "buttonAccept");
            this.buttonAccept.BackgroundImage = null;
            this.buttonAccept.DialogResult = DialogResult.OK;
            this.buttonAccept.Font = null;
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.UseVisualStyleBackColor = true;
            this.buttonAccept.Click += new EventHandler(this.buttonAccept_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.AccessibleDescription = null;
            this.buttonCancel.AccessibleName = null;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.BackgroundImage = null;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Font = null;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // labelValue
            // 
            this.labelValue.AccessibleDescription = null;
            this.labelValue.AccessibleName = null;
            resources.ApplyResources(this.labelValue, "labelValue");
            this.labelValue.Name = "labelValue";
            // 
            // numericUpDownValue
            // 
            this.numericUpDownValue.AccessibleDescription = null;
            this.numericUpDownValue.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownValue, "numericUpDownValue");
            this.numericUpDownValue.Font = null;
            this.numericUpDownValue.Name = "numericUpDownValue";
            // 
            // groupBoxValue
            // 
            this.groupBoxValue.AccessibleDescription = null;
            this.groupBoxValue.AccessibleName = null;
            resources.ApplyResources(this.groupBoxValue, "groupBoxValue");
            this.groupBoxValue.BackgroundImage = null;
            this.groupBoxValue.Controls.Add(this.labelValue);
            this.groupBoxValue.Controls.Add(this.numericUpDownValue);
            this.groupBoxValue.Font = null;
            this.groupBoxValue.Name = "groupBoxValue";
            this.groupBoxValue.TabStop = false;
            // 
            // groupBoxButtons
            // 
            this.groupBoxButtons.AccessibleDescription = null;
            this.groupBoxButtons.AccessibleName = null;
            resources.ApplyResources(this.groupBoxButtons, "groupBoxButtons");
            this.groupBoxButtons.BackgroundImage = null;
            this.groupBoxButtons.Controls.Add(this.buttonAccept);
            this.groupBoxButtons.Controls.Add(this.buttonCancel);
            this.groupBoxButtons.Font = null;
            this.groupBoxButtons.Name = "groupBoxButtons";
            this.groupBoxButtons.TabStop = false;
            // 
            // FormEnterValue
            // 
            this.AcceptButton = this.buttonAccept;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.CancelButton = this.buttonCancel;
            this.ControlBox = false;
            this.Controls.Add(this.groupBoxButtons);
            this.Controls.Add(this.groupBoxValue);
            this.Font = null;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEnterValue";
            this.ShowInTaskbar = false;
            ((ISupportInitialize)(this.numericUpDownValue)).EndInit();
            this.groupBoxValue.ResumeLayout(false);
            this.groupBoxValue.PerformLayout();
            this.groupBoxButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
