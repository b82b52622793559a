/*
 * Writes diagnostic entries to a text log under the user's Documents folder and can also show them
 * to the user in a message box. The static constructor fixes the log path and captures the
 * operating system, application and user text once. LogMessage is the single writer: it shows a
 * box chosen by the notification type and then appends an entry, adding the machine and
 * application header only when the file is new. LogError turns an exception chain into text for
 * LogMessage, and the Debug and Trace variants forward to these two.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace GalviVia.AppDiagnostics
{
    public static class Logger
    {
        /// <summary>
        /// Ends with a backslash, so the file name is joined to it by plain concatenation.
        /// </summary>
        private static readonly string logDirectoryName;
        private static readonly string logFileName;


        private static readonly string operatingSystem;
        private static readonly string userName;
        private static readonly string appInfo;


        static Logger()
        {
            // Logs go to Documents\GalviVia\Errors\log.txt. These values are captured once, on
            // first use of Logger.
            logDirectoryName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\GalviVia\Errors\";
            logFileName = "log.txt";
            // These three strings stay fixed for the process, while the date, time and culture are
            // read again for every entry.
            operatingSystem = GetOSInfo();
            appInfo = GetApplicationInfo();
            userName = GetUserInfo();
        }

        private static string GetOSInfo()
        {
            string os = string.Empty;
            os += "Operating system: " + Environment.NewLine + "\t" + Environment.OSVersion.ToString();
            return os;
        }

        private static string GetApplicationInfo()
        {
            StringBuilder app = new StringBuilder();
            app.AppendLine("Application:");
            app.Append("\t");
            app.Append(Application.CompanyName);
            app.Append(" ");
            app.Append(Application.ProductName);
            app.Append(" ");
            // AppendLine ends the first line after the version, so appInfo holds two tab-indented
            // lines under the "Application:" heading.
            app.AppendLine(Application.ProductVersion);
            app.Append("\t");
            app.Append("Started at location: ");
            app.Append(Application.StartupPath);
            return app.ToString();
        }

        private static string GetUserInfo()
        {
            string user = string.Empty;
            user += "User: " + Environment.NewLine + "\t" + Environment.UserName;
            return user;
        }
        
        private static string GetAppCulture()
        {
            string appCulture = string.Empty;
            appCulture += "Application culture: " + Environment.NewLine + "\t" + Application.CurrentCulture.Name;
            return appCulture;
        }
        
        private static string GetActualDateTime()
        {
            string time = string.Empty;
            // In a custom format string "/" stands for the current culture's date separator, so
            // the written separator can differ from a slash.
            time += "DateTime: " + Environment.NewLine + "\t" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            return time;
        }

        /// <summary>
        /// Walks the InnerException chain from the outermost exception inward and writes type,
        /// message and stack trace for each level. An exception with one inner exception gives
        /// three lines indented by one tab, then three lines indented by two tabs.
        /// </summary>
        private static string GetExceptionInfo(Exception ex)
        {
            StringBuilder exception = new StringBuilder();

            string prefix = "\t";

            Exception innerEx = ex;
            while (innerEx != null)
            {
                exception.Append(prefix);
                exception.Append("Type: ");
                exception.AppendLine(innerEx.GetType().FullName);

                exception.Append(prefix);
                exception.Append("Message: ");
                exception.AppendLine(innerEx.Message);

                exception.Append(prefix);
                exception.Append("StackTrace: ");
                exception.AppendLine(innerEx.StackTrace);

                // Each deeper inner exception is indented one more tab, so the nesting can be seen
                // in the log.
                prefix += "\t";
                innerEx = innerEx.InnerException;
            }
            return exception.ToString();
        }

        /// <summary>
        /// The message box is modal, so the caller is blocked until the user closes it, and only
        /// then is the entry written. Silent and any unlisted type write the entry without showing
        /// anything.
        /// </summary>
        public static void LogMessage(string message, NotificationType type, bool addStackTrace)
        {
            switch (type)
            {
                case NotificationType.Information:
                    ShowInfo(message, "Information");
                    break;
                case NotificationType.Warn:
                    ShowWarning(message, "Warning");
                    break;
                case NotificationType.Error:
                    ShowError(message, "Error");
                    break;
                case NotificationType.Silent:
                    break;
                default:
                    break;
            }

            try
            {
                StringBuilder logText = new StringBuilder();
                
                // CreateDirectory also creates any missing parent folders, such as the GalviVia
                // folder itself.
                if (!Directory.Exists(logDirectoryName))
                {
                    Directory.CreateDirectory(logDirectoryName);
                }

                // The header goes only into a new file, so deleting the log makes the next entry
                // start a fresh file with a new header.
                if (!File.Exists(logDirectoryName + logFileName))
                {
                    string initLineOne = new string('*', 100);
                    string initLineTwo = new string('-', 90);
                    logText.AppendLine(initLineOne);
                    logText.AppendLine(initLineTwo);
                    logText.AppendLine(operatingSystem);
                    logText.AppendLine(initLineTwo);
                    logText.AppendLine(appInfo);
                    logText.AppendLine(initLineTwo);
                    logText.AppendLine(initLineOne);
                }
                string topLine = new string('-', 100);
                string line = new string('-', 90);
                logText.AppendLine(topLine);
                logText.AppendLine(topLine);
                logText.AppendLine(userName);
                logText.AppendLine(line);
                logText.AppendLine(GetActualDateTime());
                logText.AppendLine(line);
                logText.AppendLine(GetAppCulture());
                logText.AppendLine(line);
                logText.AppendLine("Message:");
                logText.Append("\t");
                logText.AppendLine(message);
                // Environment.StackTrace is taken from the current thread, so it also lists the
                // Logger frames above the caller.
                if (addStackTrace)
                {
                    logText.AppendLine("StackTrace:");
                    logText.AppendLine(Environment.StackTrace);
                }
                
                // The true argument opens the file for appending. WriteLine adds one more newline
                // after text that already ends in one, which leaves a blank line between entries.
                using (StreamWriter log = new StreamWriter(logDirectoryName + logFileName, true))
                {
                    log.WriteLine(logText.ToString());
                }
            }
            catch (System.Security.SecurityException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            catch (IOException)
            {
            }
        }

        /// <summary>
        /// No extra stack trace is requested because each level of the exception text already
        /// carries its own.
        /// </summary>
        public static void LogError(Exception ex, NotificationType type)
        {
            string errorInfo = "Exception" + Environment.NewLine + GetExceptionInfo(ex);
            LogMessage(errorInfo, type, false);
        }
        
        /// <summary>
        /// The Conditional attribute removes calls from code compiled without DEBUG, and their
        /// arguments are then not evaluated either.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        public static void LogDebugMessage(string message, NotificationType type, bool addStackTrace)
        {
            LogMessage(message, type, addStackTrace);
        }

        [System.Diagnostics.Conditional("DEBUG")]
        public static void LogDebugError(Exception ex, NotificationType type)
        {
            LogError(ex, type);
        }

        /// <summary>
        /// Calls are kept only in code compiled with TRACE defined; without it the call and its
        /// argument expressions disappear.
        /// </summary>
        [System.Diagnostics.Conditional("TRACE")]
        public static void LogTraceMessage(string message, NotificationType type, bool addStackTrace)
        {
            LogMessage(message, type, addStackTrace);
        }

        [System.Diagnostics.Conditional("TRACE")]
        public static void LogTraceError(Exception ex, NotificationType type)
        {
            LogError(ex, type);
        }

        /// <summary>
        /// Asterisk, Exclamation and Hand select the information, warning and error icons; each box
        /// has a single OK button.
        /// </summary>
        public static void ShowInfo(string message, string caption)
        {
            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        public static void ShowWarning(string message, string caption)
        {
            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
        
        public static void ShowError(string message, string caption)
        {
            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

    }
}
