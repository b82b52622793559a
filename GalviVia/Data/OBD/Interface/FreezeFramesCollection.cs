/*
 * Holds the freeze frames read for one request, along with the set of supported PID codes. That
 * set is decoded from the bitmask of the first non-null frame added while it is empty. Callers add
 * frames through Add or AddRange, ask whether the data is complete through CorrectDataReceived or
 * FirstCorrect, and reset everything with Clear. SyncRoot gives callers a shared lock object, but
 * the class itself never locks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace GalviVia.Data.OBD.Interface
{
    public class FreezeFramesCollection
    {
        /// <summary>
        /// Changed only through IsReaded, reset by Clear and copied by Clone.
        /// </summary>
        private bool readed = false;

        private List<FreezeFrame> freezeFrames = new List<FreezeFrame>();
        private List<PIDCode> supportedPIDs = new List<PIDCode>();

        /// <summary>
        /// Nothing in this class locks on it, so callers that share an instance across threads must
        /// lock SyncRoot themselves.
        /// </summary>
        private readonly object sync = new object();

        public FreezeFramesCollection()
        {
        }

        /// <summary>
        /// Shallow copy: the list is new but the frames are shared. The supported codes are not
        /// copied directly; AddRange decodes them again from the first non-null frame.
        /// </summary>
        public FreezeFramesCollection Clone()
        {
            FreezeFramesCollection c = new FreezeFramesCollection();
            c.AddRange(new List<FreezeFrame>(this.freezeFrames));
            c.IsReaded = this.readed;
            return c;
        }

        /// <summary>
        /// True only when there are frames and decoded codes and every frame is non-null and
        /// reports correct data; a single null frame makes it false.
        /// </summary>
        public bool CorrectDataReceived
        {
            get
            {
                if (this.freezeFrames.Count == 0 || this.supportedPIDs.Count == 0)
                {
                    return false;
                }
                else
                {
                    for (int i = 0; i < this.freezeFrames.Count; i++)
                    {
                        if (this.freezeFrames[i] == null)
                        {
                            return false;
                        }
                        if (!this.freezeFrames[i].CorrectDataReceived)
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Returns the index of the first non-null frame with correct data, or -1 when there are no
        /// frames, no codes or no such frame.
        /// </summary>
        public int FirstCorrect
        {
            get
            {
                if (this.freezeFrames.Count == 0 || this.supportedPIDs.Count == 0)
                {
                    return -1;
                }
                else
                {
                    for (int i = 0; i < this.freezeFrames.Count; i++)
                    {
                        if (this.freezeFrames[i] != null && this.freezeFrames[i].CorrectDataReceived)
                        {
                            return i;
                        }
                    }
                }
                return -1;
            }
        }

        public FreezeFrame this[int i]
        {
            get
            {
                try
                {
                    return this.freezeFrames[i];
                }
                catch (ArgumentOutOfRangeException ex)
                {
                    // Index errors surface as ArgumentException naming "i", with the original
                    // exception kept as the inner exception.
                    throw new ArgumentException("Index is out of range", "i", ex);
                }
            }
        }

        public IEnumerable<PIDCode> SupportedPIDs
        {
            get
            {
                // Returns a copy, so callers cannot change the stored code list.
                return new List<PIDCode>(this.supportedPIDs);
            }
        }

        public int Count
        {
            get 
            {
                return this.freezeFrames.Count;
            }
        }

        public bool IsReaded
        {
            get
            {
                return this.readed;
            }
            set
            {
                this.readed = value;
            }
        }   

        public object SyncRoot
        {
            get 
            {
                return this.sync;
            } 
        }

        public void Clear()
        {
            this.freezeFrames.Clear();
            this.supportedPIDs.Clear();
            this.readed = false;
        }

        /// <summary>
        /// Reverses the four bytes of the flag, then tests bits 31 down to 5 of the result. The
        /// shift is parsed as 1 &lt;&lt; (32 - i), so bit 32 - i marks code i, for codes 1 through
        /// 27. On a little-endian platform, a flag whose lowest byte is 0x80 yields code 1 only.
        /// </summary>
        private void CheckSupportedPIDs(int supportedPIDsFlag)
        {
            byte[] bytes = BitConverter.GetBytes(supportedPIDsFlag);
            Array.Reverse(bytes);
            int reversedFlag = BitConverter.ToInt32(bytes, 0);
            for (int i = 1; i < 28; i++)
                if (Convert.ToBoolean(reversedFlag & (1 << 32 - i)))
                    this.supportedPIDs.Add((PIDCode)i);
        }

        public void Add(FreezeFrame item)
        {
            // Codes are decoded only while the list is empty, so later frames never change them.
            if (this.supportedPIDs.Count == 0 && item != null) { CheckSupportedPIDs(item.PIDsSuportedFlag); }
            this.freezeFrames.Add(item);
        }

        public void AddRange(List<FreezeFrame> collection)
        {
            if (this.supportedPIDs.Count == 0)
            {
                for (int i = 0; i < collection.Count; i++)
                {
                    // Only the first non-null frame is decoded; the break stops at it.
                    if (collection[i] != null) { CheckSupportedPIDs(collection[i].PIDsSuportedFlag); break; }
                }
            }
            this.freezeFrames.AddRange(collection);
        }
    }
}
