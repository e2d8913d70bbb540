/*
 * Extension that turns each of the five UI player errors into the display error of the same name.
 * Any other value throws InvalidEnumArgumentException.
 */
using System.ComponentModel;
using DrabeTec.Droid.Player.Duvel.Enums;

namespace DrabeTec.Droid.Mappers.Player
{
    public static class UIPlayerErrorToDisplayErrorMapper
    {
        public static DisplayError Map(this UIPlayerError error)
        {
            return error switch
            {
                UIPlayerError.AudioCodec => DisplayError.AudioCodec,
                UIPlayerError.General => DisplayError.General,
                UIPlayerError.Network => DisplayError.Network,
                UIPlayerError.DRMInitFailed => DisplayError.DRMInitFailed,
                UIPlayerError.HDCPFailed => DisplayError.HDCPFailed,
                _ => throw new InvalidEnumArgumentException("error"),
            };
        }
    }
}
