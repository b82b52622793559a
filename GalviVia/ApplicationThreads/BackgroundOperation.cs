using System.ComponentModel;

namespace GalviVia.ApplicationThreads
{
    /// <summary>
    /// A BackgroundWorker whose two switches carry the names the forms use.
    /// </summary>
    public class BackgroundOperation : BackgroundWorker
    {
        public bool SupportCancellation
        {
            get { return WorkerSupportsCancellation; }
            set { WorkerSupportsCancellation = value; }
        }

        public bool SupportReporting
        {
            get { return WorkerReportsProgress; }
            set { WorkerReportsProgress = value; }
        }
    }
}
