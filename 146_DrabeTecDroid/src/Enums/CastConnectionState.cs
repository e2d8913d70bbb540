/*
 * Enumerates cast connection states, from Connecting to NotConnected, plus Unknown and None.
 */
namespace DrabeTec.Droid.Enums
{
    public enum CastConnectionState
    {
        Connecting,
        Connected,
        Disconnecting,
        Disconnected,
        Unknown,
        None,
        NotConnected
    }
}
