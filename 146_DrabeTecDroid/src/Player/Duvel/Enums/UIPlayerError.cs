/*
 * A smaller set of player errors; each one also appears by name in DisplayError.
 */
namespace DrabeTec.Droid.Player.Duvel.Enums
{
    public enum UIPlayerError
    {
        General,
        AudioCodec,
        Network,
        DRMInitFailed,
        HDCPFailed
    }
}
