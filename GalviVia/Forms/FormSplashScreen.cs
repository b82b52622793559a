using System.Drawing;
using System.Windows.Forms;

namespace GalviVia
{
    /// <summary>
    /// Start-up window shown while FormMain builds itself; FormMain closes it from Application_Idle.
    /// </summary>
    public class FormSplashScreen : Form
    {
        private static FormSplashScreen splashScreen;

        public FormSplashScreen()
        {
            Label labelTitle = new Label();
            labelTitle.Dock = DockStyle.Fill;
            labelTitle.TextAlign = ContentAlignment.MiddleCenter;
            labelTitle.Font = new Font(FontFamily.GenericSansSerif, 14F, FontStyle.Bold);
            labelTitle.Text = GlobalConst.ApplicationTitle + "\nLoading...";
            this.Controls.Add(labelTitle);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(360, 120);
        }

        /// <summary>
        /// Shows the splash window on the calling thread and paints it at once, since that thread
        /// stays busy until FormMain is built.
        /// </summary>
        public static void ShowSplashScreen()
        {
            if (splashScreen != null)
            {
                return;
            }
            splashScreen = new FormSplashScreen();
            splashScreen.Show();
            splashScreen.Update();
        }

        public static void CloseForm()
        {
            if (splashScreen == null)
            {
                return;
            }
            splashScreen.Close();
            splashScreen.Dispose();
            splashScreen = null;
        }
    }
}
