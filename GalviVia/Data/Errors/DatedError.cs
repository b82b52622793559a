/*
 * Error plus a DateTime that defaults to DateTime.MinValue; the inherited Equals ignores the date.
 */
using System;

namespace GalviVia.Data.Errors
{
    public class DatedError : Error
    {
        DateTime date;

        public DatedError()
        {
        }

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }
    }
}
