/*
 * Installer custom action that records the install folder and offers to run a driver setup program
 * after the install is committed. Install copies the DP_TargetDir context parameter into the saved
 * state under "TargetDir". Commit reads that value back, and if usb_drivers.exe exists in that
 * folder it asks with a Yes/No box and starts the program.
 */
using System.IO;
using System.Diagnostics;
using System.ComponentModel;
using System.Configuration.Install;
using System.Collections;
using System.Windows.Forms;

namespace GalviVia
{
  [RunInstaller(true)]
  public class CustomAction : Installer
  {
    private IContainer components;

    public CustomAction()
    {
      InitializeComponent();
    }

    public override void Install(IDictionary stateSaver)
    {
      base.Install(stateSaver);
      // Commit receives only the saved state, so the folder must be recorded here.
      stateSaver.Add("TargetDir", Context.Parameters["DP_TargetDir"].ToString());
    }

    public override void Commit(IDictionary savedState)
    {
      base.Commit(savedState);

      string driversPath = savedState["TargetDir"] + "\\usb_drivers.exe";

      if(File.Exists(driversPath))
      {
        DialogResult result = MessageBox.Show("Install USB drivers?", "USB Drivers Installation", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
        if(result == DialogResult.Yes)
        {
          // Process.Start does not wait, so Commit returns while the driver program may still be
          // running.
          Process.Start(driversPath);
        }
      }
    }

    public override void Uninstall(IDictionary savedState)
    {
      base.Uninstall(savedState);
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
      components = new Container();
    }
  }
}
