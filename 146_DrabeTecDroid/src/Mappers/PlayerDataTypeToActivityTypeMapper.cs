/*
 * Picks the Android activity class that plays each kind of content, returning the Type itself and
 * not an instance.
 */
using System;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Dtg;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod;

namespace DrabeTec.Droid.Mappers
{
    public static class PlayerDataTypeToActivityTypeMapper
    {
        /// <summary>
        /// Each of the six data types has its own activity: Airing, Channel, Recording, Vodmovie,
        /// Vodepisode and Download. For example, Vodepisode gives typeof(VodEpisodePlayerActivity),
        /// which the caller can use to start that screen.
        /// </summary>
        public static Type Map(PlayerDataType playerDataType)
        {
            if (playerDataType == PlayerDataType.Airing)
            {
                return typeof(AiringPlayerActivity);
            }

            if (playerDataType == PlayerDataType.Channel)
            {
                return typeof(ChannelPlayerActivity);
            }

            if (playerDataType == PlayerDataType.Recording)
            {
                return typeof(RecordingPlayerActivity);
            }

            if (playerDataType == PlayerDataType.Vodmovie)
            {
                return typeof(VodMoviePlayerActivity);
            }
            
            if (playerDataType == PlayerDataType.Vodepisode)
            {
                return typeof(VodEpisodePlayerActivity);
            }
            
            if (playerDataType == PlayerDataType.Download)
            {
                return typeof(DownloadPlayerActivity);
            }

            // Any other data type throws NotSupportedException. nameof is passed as the message
            // argument, so the message text is only "playerDataType".
            throw new NotSupportedException(nameof(playerDataType));
        }
    }
}
