namespace GalviVia.Communication.PortCommunication
{
    /// <summary>
    /// State of the serial port, passed to PortCom.StatusChanged.
    /// </summary>
    public enum PortStatus
    {
        Unknown,
        Closed,
        Opened,
        Connected,
        InUse,
        NotExist
    }
}
