/*
 * Maps a video platform name to the VideoType of the same name by exact, case-sensitive match.
 * Null throws ArgumentNullException. Any other string, such as "youtube" in lower case, throws
 * NotSupportedException.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.Sylatro.CMS.SDK.Model;

namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Converters
{
    internal class VideoTypeConverter : BaseConverter<string, VideoType>
    {
        protected override VideoType Convert(string videoType)
        {
            if (videoType == null)
            {
                throw new ArgumentNullException(nameof(videoType));
            }

            switch (videoType)
            {
                case "Dailymotion":
                    return VideoType.Dailymotion;
                case "YouTube":
                    return VideoType.YouTube;
                case "SportEPG":
                    return VideoType.SportEPG;
                case "Vimeo":
                    return VideoType.Vimeo;
            }

            throw new NotSupportedException($"Invalid VideoType value, {videoType} is not supported.");
        }
    }
}
