/*
 * Dialog that probes a hard OBD link on a BackgroundWorker, which starts when the form is shown.
 * The caller assigns the driver delegates before showing the dialog. For each candidate protocol
 * the worker disables the driver, changes the protocol and enables it again, then polls for a
 * connection, verifies frames and reads error codes. A progress value is either a protocol number
 * or a phase code, and the shared reloadInfo flag limits label updates to changes of state. When
 * the worker finishes, the button reads OK, and ProtocolConnected and ErrorCodes hold the outcome.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using GalviVia.Data.OBD.Hard;

namespace GalviVia.Forms
{
  public partial class FormHardOBDAutodetection : Form
  {
    public delegate void ChangeOBDProtocolDelegate(Protocol protocol);
    public delegate void DriverOperationDelegate();
    public delegate bool IsHardOBDConnectedDelegate();
    public delegate bool VerifyFrameDelegate();
    public delegate void MarkErrorReadDelegate();
    public delegate string[] ReadErrorCodesDelegate(out bool result);
    public delegate void ReadCorrectionsDelegate();

    /// <summary>
    /// Driver hooks set by the caller; ReadCorrections is not part of the null check in
    /// AutodetectionDoWork, which checks the others.
    /// </summary>
    public ChangeOBDProtocolDelegate ChangeOBDProtocol;
    public DriverOperationDelegate EnableOBD;
    public DriverOperationDelegate DisableOBD;
    public IsHardOBDConnectedDelegate IsHardOBDConnected;
    public VerifyFrameDelegate VerifyFrame;
    public MarkErrorReadDelegate MarkErrorCode;
    public ReadErrorCodesDelegate ReadErrorCodes;
    public ReadCorrectionsDelegate ReadCorrections;

    private BackgroundWorker autodetectionBW = new BackgroundWorker();
    private Protocol protocolToCheck = Protocol.None;
    private Protocol protocolConnected = Protocol.None;
    private string[] errorCodes;

    /// <summary>
    /// The worker sets this to true and AutodetectionProgressChanged clears it, so only the first
    /// report after a change of state updates the labels.
    /// </summary>
    private bool reloadInfo = true;

    public FormHardOBDAutodetection(Protocol protocolToCheck)
    {
      autodetectionBW.WorkerReportsProgress = true;
      autodetectionBW.WorkerSupportsCancellation = true;
      autodetectionBW.DoWork += new DoWorkEventHandler(AutodetectionDoWork);
      autodetectionBW.ProgressChanged += new ProgressChangedEventHandler(AutodetectionProgressChanged);
      autodetectionBW.RunWorkerCompleted += new RunWorkerCompletedEventHandler(AutodetectionWorkCompleted);

      this.protocolToCheck = protocolToCheck;

      this.InitializeComponent();
    }

    public Protocol ProtocolConnected
    {
      get { return protocolConnected; }
    }

    public string[] ErrorCodes
    {
      get { return errorCodes; }
    }

    private void AutodetectionDoWork(object sender, DoWorkEventArgs e)
    {
      // If any checked hook is missing, the worker ends at once and protocolConnected stays None,
      // so the dialog reports failure.
      if (ChangeOBDProtocol == null ||
        EnableOBD == null ||
        DisableOBD == null ||
        IsHardOBDConnected == null ||
        VerifyFrame == null ||
        MarkErrorCode == null ||
        ReadErrorCodes == null)
      {
        return;
      }

      int delay = 100;
      int totalDelay;
      // With no protocol given, the loop tries the integer values 0 and 1. When a protocol is
      // given, both bounds equal its value, so only that protocol is tried.
      int maxWaitingForProtocol = 1;
      int minProtocol = 0;
      if (protocolToCheck != Protocol.None)
      {
        maxWaitingForProtocol = (int)protocolToCheck;
        minProtocol = (int)protocolToCheck;
      }

      // try to establish connection
      for (int i = minProtocol; i < (maxWaitingForProtocol + 1); i++)
      {
        totalDelay = 0;

        if (autodetectionBW.CancellationPending)
        {
          e.Cancel = true;
          return;
        }

        this.reloadInfo = true;

        // The protocol is changed only while the driver is disabled.
        DisableOBD();
        ChangeOBDProtocol((Protocol)i);
        EnableOBD();

        do
        {
          if (autodetectionBW.CancellationPending)
          {
            e.Cancel = true;
            return;
          }

          // During the connection wait the progress value is the protocol number, which the UI
          // turns into a label while protocolConnected is None.
          autodetectionBW.ReportProgress(i);
          Thread.Sleep(delay);

          // The link is polled every 100 ms until totalDelay reaches 6000, so each protocol gets
          // up to 60 checks, about 6 s.
          if (IsHardOBDConnected())
          {
            // we have connection; let's verify received frames
            this.protocolConnected = (Protocol)i;
            this.reloadInfo = true;

            // There are up to 10 verification attempts, 200 ms apart. From here on, progress 0
            // means verifying and 1 means reading, and the UI tells these apart because
            // protocolConnected is now set.
            for (int j = 0; j < 10; j++)
            {
              if (autodetectionBW.CancellationPending)
              {
                e.Cancel = true;
                return;
              }

              autodetectionBW.ReportProgress(0);
              Thread.Sleep(200);
              if (this.VerifyFrame())
              {
                // valid frame received; read DTC
                MarkErrorCode();

                this.reloadInfo = true;

                // indicate that we are reading DTCs
                autodetectionBW.ReportProgress(1);

                bool result = false;

                // There are up to 10 reads, 100 ms apart. If none succeeds, the outer loop goes on
                // and can verify and mark again.
                for (int k = 0; k < 10; k++)
                {
                  Thread.Sleep(100);
                  if (autodetectionBW.CancellationPending)
                  {
                    e.Cancel = true;
                    return;
                  }
                  errorCodes = ReadErrorCodes(out result);

                  if (result == true)
                  {
                    // Returning here leaves protocolConnected set, which the completion handler
                    // treats as success.
                    this.ReadCorrections();

                    // finish the whole process
                    return;
                  }
                }
              }
            }

            // A connection was seen, but no frame was verified and read within the attempts. The
            // result is reset to failure, and later protocols are not tried.
            this.protocolConnected = Protocol.None;

            return;
          }
          totalDelay += delay;
        }
        while (totalDelay < 6000);
      }
    }

    private void AutodetectionProgressChanged(object sender, ProgressChangedEventArgs e)
    {
      if (!this.reloadInfo)
      {
        return;
      }

      if (this.protocolConnected == Protocol.None)
      {
        // Protocol values other than the two KWP ones leave the label unchanged.
        switch ((Protocol)e.ProgressPercentage)
        {
          case Protocol.KWP_2000_FAST:
            this.labelProtocol.Text = "KWP 2000 FAST";
            break;
          case Protocol.KWP_2000_SLOW:
            this.labelProtocol.Text = "KWP 2000 SLOW";
            break;
          default: break;
        }
      }
      else
      {
        if (e.ProgressPercentage == 0)
        {
          this.labelInformation.Text = "Proszę czekać, trwa dodatkowe sprawdzanie protokołu...";
        }
        else // 1
        {
          this.labelInformation.Text = "Proszę czekać, trwa odczyt danych...";
        }
      }
      // Repeated reports in the same state are ignored until the worker sets reloadInfo again.
      this.reloadInfo = false;
    }

    private void AutodetectionWorkCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // This runs after the worker finishes for any reason: a return, a cancellation or an
      // exception.
      this.buttonCancel.Text = "OK";
      this.progressBar.Visible = false;
      if (e.Error != null)
      {
        this.protocolConnected = Protocol.None;
      }
      if (this.protocolConnected != Protocol.None)
      {
        this.labelInformation.Text = "Nawiązano połączenie";
      }
      else
      {
        this.labelInformation.Text = "Nie udało się nawiązać połączenia!";
      }
    }

    private void buttonCancel_Click(object sender, EventArgs e)
    {
      // Cancel or OK
      if (autodetectionBW.IsBusy)
      {
        // Cancellation is only a request that the worker sees at its next CancellationPending
        // check. The form closes with Cancel after a 100 ms pause.
        autodetectionBW.CancelAsync();
        Thread.Sleep(100);
        this.DialogResult = DialogResult.Cancel;
      }
      else
      {
        // The OK result is set only on success. Otherwise the button's own Cancel result from the
        // designer closes the form.
        if (this.protocolConnected != Protocol.None)
        {
          this.DialogResult = DialogResult.OK;
        }
      }
    }

    private void FormHardOBDAutodetection_Shown(object sender, EventArgs e)
    {
      // start background worker
      autodetectionBW.RunWorkerAsync();
    }
  }
}
