using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace GalviVia.AppDiagnostics
{
    /// <summary>
    /// ErrorHandler class.
    /// Wrap up place for all exceptions handle methods.
    /// </summary>
    public static class ErrorHandler
    {
        /// <summary>
        /// HandleRuntimeException method.
        /// Handle place for unpredicted runtime errors.
        /// </summary>
        /// <param name="ex">Exception</param>
        public static void HandleRuntimeException(Exception ex)
        {
        }

        /// <summary>
        /// HandleDebugException method.
        /// Method used for debuging purposes only.
        /// </summary>
        /// <param name="ex">Exception</param>
        [Conditional("DEBUG")]
        public static void HandleDebugException(Exception ex)
        {
        }

        /// <summary>
        /// HandleTraceException.
        /// Method used to tracing application errors.
        /// </summary>
        /// <param name="ex">Exception</param>
        [Conditional("TRACE")]
        public static void HandleTraceException(Exception ex)
        {
        }
    }
}
