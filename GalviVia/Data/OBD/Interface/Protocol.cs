/*
 * Lists OBD bus protocols, with None as zero so a default value means no protocol.
 */
namespace GalviVia.Data.OBD.Interface
{
    public enum Protocol
    {
        None,
        CAN_500_11,
        CAN_500_29,
        CAN_250_11,
        CAN_250_29,
        J1850_VPW,
        J1850_PWM,
        KWP_2000_FAST,
        KWP_2000_SLOW,
        ISO_9141_2,
    }    
}
