/*
 * Tracks the state of a protocol link, with NoConnection as the zero default.
 */
namespace GalviVia.Data.OBD.Interface
{
	public enum ProtocolConnectionState
	{
		NoConnection,
		WaitingForConnection,
		ConnectionOk,
		ConnectionError,
	}
}
