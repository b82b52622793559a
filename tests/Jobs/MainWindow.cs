using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GalviVia.Communication.PortCommunication;
using GalviVia.Tests.Ecu;
using Xunit;

namespace GalviVia.Tests.Jobs
{
    /// <summary>
    /// FormMain against the ECU stand-in, joined as the program joins it after port
    /// autodetection. Modal forms that open meanwhile (message boxes, the autodetection dialogs)
    /// are answered from a timer that also ticks inside their modal loops: message boxes with the
    /// next of Replies (Cancel when none is left), other dialogs as Answer says (Cancel by default).
    /// </summary>
    internal sealed class MainWindow : IDisposable
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private readonly System.Windows.Forms.Timer watcher = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly HashSet<Form> answered = new HashSet<Form>();
        private readonly string portName = PortSettings.PortName;

        public readonly FormMain Form;
        /// <summary>Answers to the message boxes, in order.</summary>
        public readonly Queue<DialogResult> Replies = new Queue<DialogResult>();
        /// <summary>The message boxes seen, as "caption: text".</summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>Gives a dialog that is not a message box its result, or null to leave it open.</summary>
        public Func<Form, DialogResult?> Answer = dialog => DialogResult.Cancel;

        private static readonly HashSet<Form> detectionStarted = new HashSet<Form>();

        /// <summary>The background worker of an autodetection dialog.</summary>
        public static BackgroundWorker Worker(Form dialog) =>
            dialog.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Select(f => f.GetValue(dialog)).OfType<BackgroundWorker>().FirstOrDefault();

        /// <summary>
        /// An Answer for the OBD autodetection dialogs: once the dialog's worker has run, OK when
        /// it connected a protocol, else Cancel.
        /// </summary>
        public static DialogResult? ObdDetected(Form dialog)
        {
            var worker = Worker(dialog);
            if (worker.IsBusy)
                detectionStarted.Add(dialog);
            if (worker.IsBusy || !detectionStarted.Contains(dialog))
                return null;
            var connected = dialog.GetType().GetProperty("ProtocolConnected").GetValue(dialog);
            return connected.ToString() != "None" ? DialogResult.OK : DialogResult.Cancel;
        }

        /// <summary>
        /// Runs body on a thread of its own (FormMain names its thread, which a thread allows
        /// once) with FormMain built and shown, then stops its workers and closes the port.
        /// </summary>
        public static void Run(Action<MainWindow> body, bool connect = true)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try
                {
                    using (var main = new MainWindow(connect))
                        body(main);
                }
                catch (Exception e)
                {
                    failure = e;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // A test that hangs (a modal form nobody answers, a wait that never ends) fails instead.
            if (!thread.Join(TimeSpan.FromMinutes(4)))
                throw new TimeoutException("FormMain's thread did not end within 4 minutes; open forms: " +
                    string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name)));
            if (failure != null)
                throw new TargetInvocationException(failure.Message, failure);
        }

        /// <summary>
        /// Builds and shows FormMain without its Shown handler (that starts the port scan) and,
        /// with connect, joins it to the stand-in's port as FormMain_Shown does on success.
        /// </summary>
        private MainWindow(bool connect)
        {
            // Mono's own context posts to the thread that first made one; this one posts to FormMain's.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Form = new FormMain();
            SynchronizationContext.SetSynchronizationContext(new FormContext(Form));
            FormSplashScreen.CloseForm();
            Form.Shown -= Handler("FormMain_Shown");
            watcher.Tick += (s, e) => AnswerModalForms();
            watcher.Start();
            Form.Show();
            Pump(() => false, 200);
            if (connect)
            {
                Assert.True((bool)Invoke("CheckDriverOnPort", PortSettings.PortName));
                Invoke("LoadMenuPort");
                Invoke("StartReadingFromDriver", Get<ToolStripProgressBar>("toolStripProgressBar"));
            }
        }

        public object Invoke(string method, params object[] args)
        {
            var candidates = typeof(FormMain).GetMethods(Members).Where(m => m.Name == method && m.GetParameters().Length == args.Length);
            try
            {
                return candidates.Single().Invoke(Form, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Runs a handler as the control's event does.</summary>
        public void Click(string handler) => Invoke(handler, Form, EventArgs.Empty);

        public T Get<T>(string field) => (T)typeof(FormMain).GetField(field, Members).GetValue(Form);

        /// <summary>FormMain's text of that name in the current language.</summary>
        public string Text(string name) => Get<ComponentResourceManager>("resource").GetString(name);

        public void Set(string field, object value) => typeof(FormMain).GetField(field, Members).SetValue(Form, value);

        /// <summary>Pumps messages until the condition holds or the time runs out; returns the condition.</summary>
        public bool Pump(Func<bool> until, int milliseconds = 20000)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return until();
        }

        public IEnumerable<BackgroundWorker> Workers =>
            typeof(FormMain).GetFields(Members).Where(f => typeof(BackgroundWorker).IsAssignableFrom(f.FieldType))
                .Select(f => (BackgroundWorker)f.GetValue(Form));

        public bool Busy(string worker) => Get<BackgroundWorker>(worker).IsBusy;

        private void AnswerModalForms()
        {
            foreach (var dialog in Application.OpenForms.Cast<Form>().ToList())
            {
                if (dialog == Form || !dialog.Visible || !dialog.Modal || answered.Contains(dialog))
                    continue;
                DialogResult? result;
                var text = dialog.GetType().GetField("msgbox_text", Members);
                if (text != null)
                {
                    Messages.Add(dialog.Text + ": " + text.GetValue(dialog));
                    result = Replies.Count > 0 ? Replies.Dequeue() : DialogResult.Cancel;
                }
                else
                {
                    result = Answer(dialog);
                }
                if (result.HasValue)
                {
                    answered.Add(dialog);
                    // Pressed as a user does, so the button's own handler (stopping a scan) runs.
                    var button = Controls(dialog).OfType<Button>().FirstOrDefault(b => b.DialogResult == result && b.Visible && b.Enabled);
                    if (button != null && text == null)
                        button.PerformClick();
                    else
                        dialog.DialogResult = result.Value;
                }
            }
        }

        public static IEnumerable<Control> Controls(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));

        private EventHandler Handler(string method) =>
            (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), Form, method);

        private sealed class FormContext : SynchronizationContext
        {
            private readonly Control control;

            public FormContext(Control control) => this.control = control;

            // A dialog's worker may still end after FormMain is gone; its completion is dropped.
            public override void Post(SendOrPostCallback d, object state)
            {
                if (control.IsHandleCreated)
                    control.BeginInvoke(d, state);
            }

            public override void Send(SendOrPostCallback d, object state) => control.Invoke(d, state);

            public override SynchronizationContext CreateCopy() => this;
        }

        /// <summary>Stops the workers and closes the port, so the next test starts from the stand-in's closed port.</summary>
        public void Dispose()
        {
            foreach (var worker in Workers.Where(w => w.IsBusy))
                worker.CancelAsync();
            Pump(() => !Workers.Any(w => w.IsBusy), 5000);
            watcher.Stop();
            watcher.Dispose();
            Application.Idle -= Handler("Application_Idle");
            PortCom.Instance.Close();
            PortCom.Instance.StatusChanged -= Form.OnPortStatusChanged;
            // A port scan leaves the name of the last port it tried.
            PortSettings.PortName = portName;
            if (!Form.IsDisposed)
            {
                Form.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), Form, "FormMain_FormClosed");
                Form.Dispose();
            }
            WindowsFormsSynchronizationContext.AutoInstall = true;
        }
    }
}
