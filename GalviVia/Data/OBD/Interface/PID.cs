/*
 * Keeps the state of one OBD parameter code for exchange between threads, with every flag and the
 * data array read and written under one lock object. AddData stores a reply and sets the readed
 * flag, and GetData hands the stored array back and clears that flag. IsReaded therefore tells
 * whether data has arrived since it was last taken.
 */
using System;
using System.Threading;
using GalviVia.AppDiagnostics;

namespace GalviVia.Data.OBD.Interface
{
    public class PID
    {
        public PID(PIDCode code)
        {
            this.code = code;
        }

        /// <summary>
        /// The code is fixed at construction, the flags start false and data starts null.
        /// </summary>
        private readonly PIDCode code;
        private readonly Object sync = new Object();
        private byte[] data;
        private bool supported;
        private bool marked;
        private bool readyToRead;
        private bool readed;
        
        public PIDCode Code
        {
            get { return code; }
        }
        public bool IsSupported 
        {
            get 
            { 
                bool result;
                // Enter with try/finally releases the lock even if the body throws, as a lock
                // statement would.
                Monitor.Enter(sync);
                try { result = supported; } finally { Monitor.Exit(sync); }
                return result;                
            }
            set 
            {
                Monitor.Enter(sync);
                try { supported = value; } finally { Monitor.Exit(sync); }
            }
        }

        public bool IsMarked
        {
            get
            {
                bool result;
                Monitor.Enter(sync);
                try { result = marked; } finally { Monitor.Exit(sync); }
                return result;
            }
            set
            {
                Monitor.Enter(sync);
                try { marked = value; } finally { Monitor.Exit(sync); }
            }
        }

        public bool IsReadyToRead
        {
            get
            {
                bool result;
                Monitor.Enter(sync);
                try { result = readyToRead; } finally { Monitor.Exit(sync); }
                return result;
            }
            set
            {
                Monitor.Enter(sync);
                try { readyToRead = value; } finally { Monitor.Exit(sync); }
            }
        }
        
        public bool IsReaded
        {
            get
            {
                bool result;
                Monitor.Enter(sync);
                try { result = readed; } finally { Monitor.Exit(sync); }
                return result;
            }
        }

        public void AddData(byte[] pidData)
        {
            string message;          
            Monitor.Enter(sync);  
            
            try
            {
                // Null input is only logged: the previous data and readed flag stay, and finally
                // still releases the lock.
                if(pidData == null)
                {
                    message = "Pusta tablica danych!";
                    Logger.LogTraceMessage(message, NotificationType.Silent, true);
                    return;
                }
                // The caller's array is kept by reference, not copied.
                data=pidData;
                readed = true;
            }
            finally { Monitor.Exit(sync); }
        }

        public byte[] GetData()
        {
            byte[] result;
            Monitor.Enter(sync);
            try
            {
                // Data is returned even when readed was already false, so a caller gets the last
                // stored array, or null if none was added.
                readed = false;
                result = data;
            }
            finally { Monitor.Exit(sync); }
            return result;
        }
    }
}
