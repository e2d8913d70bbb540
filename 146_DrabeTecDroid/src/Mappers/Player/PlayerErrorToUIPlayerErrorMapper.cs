/*
 * Maps a player error onto the UI player error set. It checks the five known errors one by one and
 * returns the match.
 */
using System.ComponentModel;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using DrabeTec.Droid.Player.Duvel.Enums;

namespace DrabeTec.Droid.Mappers.Player
{
    public static class PlayerErrorToUIPlayerErrorMapper
    {
        public static UIPlayerError Map(PlayerError error)
        {
            if (error == PlayerError.General)
            {
                return UIPlayerError.General;
            }
            
            if (error == PlayerError.Network)
            {
                return UIPlayerError.Network;
            }
            
            if (error == PlayerError.AudioCodec)
            {
                return UIPlayerError.AudioCodec;
            }
            
            // The only renamed case: DrmFailed becomes DRMInitFailed, and HdcpFailed below becomes
            // HDCPFailed.
            if (error == PlayerError.DrmFailed)
            {
                return UIPlayerError.DRMInitFailed;
            }
            
            if (error == PlayerError.HdcpFailed)
            {
                return UIPlayerError.HDCPFailed;
            }

            // An error outside the five checked values throws InvalidEnumArgumentException.
            // Callers must therefore only pass those five.
            throw new InvalidEnumArgumentException(nameof(error));
        }
    }
}
