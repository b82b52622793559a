/*
 * Builds an About dialog in code: a centred label with the application title, the executing
 * assembly's version and a short description, over an OK button that closes it.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace GalviVia.Forms
{
    /// <summary>
    /// Shows the program name and the version of the running assembly.
    /// </summary>
    public class FormAboutBox : Form
    {
        public FormAboutBox()
        {
            Label labelInfo = new Label();
            labelInfo.Dock = DockStyle.Fill;
            labelInfo.TextAlign = ContentAlignment.MiddleCenter;
            labelInfo.Text = GlobalConst.ApplicationTitle + "\nVersion " + Assembly.GetExecutingAssembly().GetName().Version
                + "\n\nConfiguration and diagnostics of the gas injection controller.";
            Button buttonOk = new Button();
            buttonOk.Text = "OK";
            // With this result, clicking the button closes a dialog opened through ShowDialog and
            // returns OK; as AcceptButton, Enter does the same.
            buttonOk.DialogResult = DialogResult.OK;
            buttonOk.Dock = DockStyle.Bottom;
            // Docking handles the last-added control first, so the button takes the bottom strip
            // and the label fills the rest.
            this.Controls.Add(labelInfo);
            this.Controls.Add(buttonOk);
            this.AcceptButton = buttonOk;
            this.Text = "About";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(360, 160);
        }
    }
}
