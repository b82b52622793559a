/*
 * Defines a serializable exception that records the local time it was created and carries that
 * time through serialization. Its message and text come unchanged from Exception.
 */
using System;
using System.Runtime.Serialization;

namespace GalviVia.AppDiagnostics
{
    [Serializable]
    public class AppException : Exception, ISerializable
    {
        /// <summary>
        /// Set to DateTime.Now by the three public constructors. When the exception is
        /// deserialized, it is restored from the "date" entry instead.
        /// </summary>
        private DateTime date;

        #region Public Interface

        public AppException() : base()
        {
            FillAdditionalVariables();
        }

        public AppException(String message) : base(message)
        {
            FillAdditionalVariables();
        }

        public AppException(String message, Exception innerException) : base(message, innerException)
        {
            FillAdditionalVariables();
        }
        #endregion

        /// <summary>
        /// Deserialization constructor. The "date" key must match the one written in GetObjectData,
        /// because GetDateTime throws SerializationException when the entry is missing.
        /// </summary>
        public AppException(SerializationInfo exceptionInfo, StreamingContext exceptionContext) : base(exceptionInfo, exceptionContext)
        {
            this.date =  exceptionInfo.GetDateTime("date");
        }

        public override String Message
        {
            get
            {
                String result;
                result = base.Message;

                return result;
            }
        }

        private void FillAdditionalVariables()
        {
            this.date = DateTime.Now;
        }

        public override String ToString()
        {
            String result;
            result = base.ToString();

            return result;
        }

        /// <summary>
        /// The hash comes from the creation time, while Equals stays reference equality. Two equal
        /// references share one date, so the hash stays consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return date.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        /// <summary>
        /// The static object.Equals handles nulls first. Two nulls compare equal and one null
        /// compares unequal; otherwise it calls ex1.Equals(ex2).
        /// </summary>
        public static bool operator ==(AppException ex1, AppException ex2)
        {
            return Equals(ex1, ex2);
        }

        public static bool operator !=(AppException ex1, AppException ex2)
        {
            return !(ex1 == ex2);
        }

        public override void GetObjectData(SerializationInfo exceptionInfo, StreamingContext exceptionContext)
        {
            base.GetObjectData(exceptionInfo, exceptionContext);
            exceptionInfo.AddValue("date", date);
        }
    }
}
