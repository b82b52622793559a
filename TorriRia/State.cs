/*
 * Lists three states, Off, Petrol and Gas, numbered 0 to 2.
 */
namespace TorriRia
{
	public enum State
	{
		Off    = 0,
		Petrol = 1,
		Gas    = 2
	}
}
