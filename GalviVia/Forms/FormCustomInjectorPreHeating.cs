/*
 * Lets the user edit three pre-heating values in a modal dialog: the constructor fills the spin
 * boxes, and the read-only properties return their current values once it closes.
 */
using System;
using System.Windows.Forms;

namespace GalviVia.Forms
{
    public partial class FormCustomInjectorPreHeating : Form
    {
        public FormCustomInjectorPreHeating(float impulse, ushort time, ushort temperature)
        {
            InitializeComponent();
            // Values outside a control's range, such as a temperature above 89, throw
            // ArgumentOutOfRangeException here.
            numericUpDownImpulse.Value = (decimal)impulse;
            numericUpDownTime.Value = (decimal)time;
            numericUpDownTemperature.Value = (decimal)temperature;
        }

        public float Impulse
        {
            get { return (float)numericUpDownImpulse.Value; }
        }
        public ushort Time
        {
            // The control's 0 to 999 range fits in a ushort, so this cast cannot overflow.
            get { return (ushort)numericUpDownTime.Value; }
        }
        public ushort Temperature
        {
            get { return (ushort)numericUpDownTemperature.Value; }
        }

        private void buttonAccept_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
