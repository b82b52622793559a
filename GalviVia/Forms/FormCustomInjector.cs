/*
 * Shows a modal dialog for editing five Injector timing parameters: one constructor loads an
 * existing Injector into the spin boxes, and once the dialog closes the caller reads
 * CustomInjector to get the edited values.
 */
using System;
using GalviVia.Data.DataStructures;
using System.Windows.Forms;

namespace GalviVia.Forms
{
    public partial class FormCustomInjector : Form
    {
        public FormCustomInjector()
        {
            InitializeComponent();
        }
        public FormCustomInjector(Injector injectorParameters)
        {
            InitializeComponent();
            // Each Value assignment throws ArgumentOutOfRangeException if the stored figure lies
            // outside its control's range; a MaximumTime of 10, for example, fails against the 15
            // to 120 range.
            numericUpDownMaximumTime.Value = (decimal)injectorParameters.MaximumTime;
            numericUpDownMinimumOpen.Value = (decimal)injectorParameters.MinimumOpen;
            numericUpDownFullOpen.Value = (decimal)injectorParameters.FullOpen;
            numericUpDownPercentageSustain.Value = (decimal)injectorParameters.PercentageSustain;
            numericUpDownSwitchingOnDelayToPetrol.Value = (decimal)injectorParameters.SwitchingOnDelayToPetrol;
        }
        public Injector CustomInjector
        {
            get
            {
                // Builds a new Injector on every read, so it holds the controls' values at that
                // moment.
                return new Injector()
                {
                    MaximumTime = (float)numericUpDownMaximumTime.Value,
                    MinimumOpen = (float)numericUpDownMinimumOpen.Value,
                    FullOpen = (float)numericUpDownFullOpen.Value,
                    PercentageSustain = (float)numericUpDownPercentageSustain.Value,
                    SwitchingOnDelayToPetrol = (float)numericUpDownSwitchingOnDelayToPetrol.Value
                };
            }
        }
        private void buttonAccept_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown with ShowDialog, and ShowDialog then
            // returns OK to the caller.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
