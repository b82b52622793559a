/*
 * Dialog that detects a protocol on an OBD interface and then checks which PIDs it supports, on a
 * BackgroundWorker started when the form is shown. The caller assigns the interface hooks first.
 * For each candidate protocol the worker sets the protocol and polls the connection state. On
 * ConnectionOk it marks PIDs and polls until CheckIsPIDSupported confirms each of them. A progress
 * report of 0 that carries a Protocol names the protocol being tried, and other reports drive a
 * progress bar. ProtocolConnected stays set only when every pending PID is confirmed in time.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Threading;
using GalviVia.Data.OBD.Interface;

namespace GalviVia.Forms
{
  public partial class FormInterfaceOBDAutodetection : Form
  {
    private BackgroundWorker AutodetectionBW = new BackgroundWorker();
    /// <summary>
    /// Supplies the localized pleaseWait, ok, connected and notConnected strings.
    /// </summary>
    private ComponentResourceManager resource = new ComponentResourceManager(typeof(FormInterfaceOBDAutodetection));

    private Protocol protocolToCheck;
    private Protocol protocolConnected;
    private ProtocolConnectionState connectionState;

    public delegate ProtocolConnectionState CheckProtocolConnectionStateDelegate();
    public delegate bool IsPIDSupportedDelegate(PIDCode pidCode);
    public delegate bool CheckIsPIDSupportedDelegate(PIDCode pidCode);
    public delegate void SetProtocolDelegate(Protocol protocolName);
    public delegate void MarkUnmarkPIDDelegate(PIDCode pidCode);

    /// <summary>
    /// Interface hooks set by the caller; DoAutodetection returns at once if the hooks it checks
    /// are null.
    /// </summary>
    public CheckProtocolConnectionStateDelegate CheckProtocolConnectionState;
    public SetProtocolDelegate SetProtocol;
    public MarkUnmarkPIDDelegate MarkPID;
    public MarkUnmarkPIDDelegate UnmarkPID;
    public IsPIDSupportedDelegate IsPIDSupported;
    public CheckIsPIDSupportedDelegate CheckIsPIDSupported;

    public FormInterfaceOBDAutodetection(Protocol protocol)
    {
      AutodetectionBW.WorkerReportsProgress = true;
      AutodetectionBW.WorkerSupportsCancellation = true;
      AutodetectionBW.DoWork += new DoWorkEventHandler(DoAutodetection);
      AutodetectionBW.ProgressChanged += new ProgressChangedEventHandler(AutodetectionProgressChanged);
      AutodetectionBW.RunWorkerCompleted += new RunWorkerCompletedEventHandler(AutodetectionCompleted);

      // For either J1850 protocol, the form is marked Cancel and the constructor returns before
      // building its controls.
      if ((protocol == Protocol.J1850_VPW) || (protocol == Protocol.J1850_PWM))
      {
        this.DialogResult = DialogResult.Cancel;
        return;
      }

      this.protocolToCheck = protocol;

      this.InitializeComponent();
    }

    public Protocol ProtocolConnected
    {
      get { return this.protocolConnected; }
    }

    private void DoAutodetection(object sender, DoWorkEventArgs e)
    {
      if (CheckProtocolConnectionState == null ||
          SetProtocol == null ||
          CheckIsPIDSupported == null ||
          SetProtocol == null ||
          UnmarkPID == null ||
          IsPIDSupported == null)
      {
        return;
      }

      // Without a protocol (value 0), the loop runs from CAN_500_11 up to value 9, because the
      // upper bound is exclusive. With a protocol given, the bound is its value plus one, so only
      // that protocol is tried.
      int minProtocol = ((int)this.protocolToCheck == 0) ? (int)Protocol.CAN_500_11 : (int)this.protocolToCheck;
      int maxWaitingForProtocol = 10;
      if ((int)this.protocolToCheck != 0)
      {
        maxWaitingForProtocol = (int)this.protocolToCheck + 1;
      }
      int delay = 200;
      int totalDelay;
      int maxWaitingForProtocolConnected = 10000;
      int maxWaitingForPIDs = 6000;

      for (int i = minProtocol; i < maxWaitingForProtocol; i++)
      {
        // J1850 values are skipped even inside the range.
        if (i == (int)Protocol.J1850_VPW || i == (int)Protocol.J1850_PWM)
        {
          continue;
        }

        totalDelay = 0;

        // set protocol and report it
        this.SetProtocol((Protocol)i);
        // The protocol travels as UserState, which the UI uses to tell this report apart from bar
        // reports.
        AutodetectionBW.ReportProgress(0, (Protocol)i);

        // The state is polled every 200 ms until totalDelay reaches 10000, so each protocol gets
        // up to 50 checks, about 10 s.
        do
        {
          // exit background worker if cancelled
          if (AutodetectionBW.CancellationPending)
          {
            e.Cancel = true;
            return;
          }

          // get a new protocol connection state and check it
          Thread.Sleep(delay);
          this.connectionState = this.CheckProtocolConnectionState();
          // A ConnectionError or a state of 0 moves on to the next protocol at once, and any other
          // state keeps the wait going.
          if ((this.connectionState == ProtocolConnectionState.ConnectionError) ||
            ((int)this.connectionState == 0))
          {
            // try another protocol
            break;
          }
          else if (this.connectionState == ProtocolConnectionState.ConnectionOk)
          {
            // we have connection established; let's find which pids are supported
            this.protocolConnected = (Protocol)i;

            // add all pids to list
            List<PIDCode> supportedPIDs = new List<PIDCode>();
            int totalPidDelay;
            // PIDs 0 to 31 all go into the pending list, but PID 28 is added without being marked.
            for (int j = 0; j < 32; j++)
            {
              supportedPIDs.Add((PIDCode)j);

              if (j == 28)
              {
                continue;
              }

              // mark pid to check
              MarkPID((PIDCode)j);
              // wait a while so DevelopmentBoard will not be overfilled with so many requests at the same time
              Thread.Sleep(10);
            }

            totalPidDelay = 0;
            // Each pass walks the pending list and sleeps 200 ms per entry. A confirmed PID is
            // removed without advancing j, and any other advances j. totalPidDelay grows by 200
            // only once per pass, so 6000 allows 30 passes, yet a first pass over 32 entries alone
            // sleeps about 6.4 s.
            do
            {
              // With no UserState, this report reaches the bar branch with a step of 0, so it
              // switches the bar to continuous without advancing it.
              AutodetectionBW.ReportProgress(0);
              for (int j = 0; j < supportedPIDs.Count; )
              {
                Thread.Sleep(delay);
                if (AutodetectionBW.CancellationPending)
                {
                  e.Cancel = true;
                  this.protocolConnected = Protocol.None;
                  return;
                }

                // exit autodetect if something with interface or obd connection went wrong
                this.connectionState = this.CheckProtocolConnectionState();
                // Any state other than ConnectionOk ends the detection as a failure.
                if (this.connectionState != ProtocolConnectionState.ConnectionOk)
                {
                  this.protocolConnected = Protocol.None;
                  return;
                }

                if (CheckIsPIDSupported(supportedPIDs[j]))
                {
                  supportedPIDs.RemoveAt(j);
                  // Each confirmed PID advances the bar by one.
                  AutodetectionBW.ReportProgress(1);
                }
                else
                {
                  j++;
                }
              }

              // An empty list means every PID was confirmed, and protocolConnected stays set as
              // success.
              if (supportedPIDs.Count == 0)
              {
                // everything done; finish this method
                return;
              }

              totalPidDelay += delay;
            }
            while (totalPidDelay < maxWaitingForPIDs);

            // not all pids were checked in time
            this.protocolConnected = Protocol.None;
            // A timeout ends the detection without trying later protocols.
            return;
          }
          totalDelay += delay;
        } while (totalDelay < maxWaitingForProtocolConnected);
      }
    }

    private void AutodetectionProgressChanged(object sender, ProgressChangedEventArgs e)
    {
      if ((e.ProgressPercentage == 0) && (e.UserState is Protocol))
      {
        switch ((Protocol)e.UserState)
        {
          case Protocol.CAN_500_11:
            this.labelProtocol.Text = "CAN 500 11";
            break;
          case Protocol.CAN_500_29:
            this.labelProtocol.Text = "CAN 500 29";
            break;
          case Protocol.CAN_250_11:
            this.labelProtocol.Text = "CAN 250 11";
            break;
          case Protocol.CAN_250_29:
            this.labelProtocol.Text = "CAN 250 29";
            break;
          case Protocol.J1850_VPW:
            this.labelProtocol.Text = "J1850 VPW";
            break;
          case Protocol.J1850_PWM:
            this.labelProtocol.Text = "J1850 PWM";
            break;
          case Protocol.KWP_2000_FAST:
            this.labelProtocol.Text = "KWP 2000 FAST";
            break;
          case Protocol.KWP_2000_SLOW:
            this.labelProtocol.Text = "KWP 2000 SLOW";
            break;
          case Protocol.ISO_9141_2:
            this.labelProtocol.Text = "ISO 9141 2";
            break;
          // Unknown values leave the label as it is.
          default: break;
        }
      }
      else
      {
        // The first report that carries no protocol turns the marquee into a 0 to 31 continuous
        // bar.
        if (this.progressBar.Style == ProgressBarStyle.Marquee)
        {
          // change progress bar to continuous (as it was marquee before)
          this.progressBar.Style = ProgressBarStyle.Continuous;
          this.progressBar.Minimum = 0;
          this.progressBar.Maximum = 31;
          this.progressBar.Value = 0;
        }
        // The percentage uses the value before this report's step. For example, a value of 15 out
        // of 31 gives 48.4, shown as 48%.
        this.labelInformation.Text = resource.GetString("pleaseWait") +
          String.Format("({0:F0}%)", (((float)this.progressBar.Value / (float)this.progressBar.Maximum) * 100));
        // A step of 1 advances the bar, and a step of 0 only refreshes the text.
        this.progressBar.Step = e.ProgressPercentage;
        this.progressBar.PerformStep();
      }
    }

    private void AutodetectionCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      this.buttonCancel.Text = resource.GetString("ok");
      if (e.Error != null)
      {
        this.protocolConnected = Protocol.None;
      }

      // On success the bar stays visible, showing how far it got.
      if (this.protocolConnected != Protocol.None)
      {
        // autodetection succeeded
        this.labelInformation.Text = resource.GetString("connected");
      }
      else
      {
        // autodetection failed
        this.progressBar.Visible = false;
        this.labelInformation.Text = resource.GetString("notConnected");
      }
    }

    private void buttonCancel_Click(object sender, EventArgs e)
    {
      // Cancel or OK
      if (AutodetectionBW.IsBusy)
      {
        // The worker notices the request only at a CancellationPending check. After a 200 ms pause
        // the dialog closes with Cancel and the result is cleared.
        AutodetectionBW.CancelAsync();
        Thread.Sleep(200);
        this.DialogResult = DialogResult.Cancel;
        this.protocolConnected = Protocol.None;
      }
      else
      {
        // Once the worker has finished, the button closes with OK only if a protocol is still set.
        if (this.protocolConnected != Protocol.None)
        {
          this.DialogResult = DialogResult.OK;
        }
        else
        {
          this.DialogResult = DialogResult.Cancel;
        }
      }
    }

    private void FormInterfaceOBDAutodetection_Shown(object sender, EventArgs e)
    {
      // start background worker
      AutodetectionBW.RunWorkerAsync();
    }
  }
}
