namespace GalviVia.Data.OBD.Hard
{
    /// <summary>
    /// One hard OBD PID: the same reply store and flags as Interface.PID, keyed on the hard code.
    /// Interface codes are one above the hard ones (hard FuelSystemStatus 2 is interface 3).
    /// </summary>
    public class PID : Interface.PID
    {
        public PID(PIDCode code)
            : base((Interface.PIDCode)((int)code + 1))
        {
        }
    }
}
