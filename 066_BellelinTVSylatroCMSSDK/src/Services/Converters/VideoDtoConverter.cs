/*
 * Builds a VideoDto from one video JSON object in a single pass over its properties. Link,
 * videoIdOnVideoPlatform and channelAuthor stay strings, videoType goes through the injected
 * converter, and channelUrl becomes a Uri. No field is required, and each missing key leaves its
 * value null. With the default VideoTypeConverter, an unknown videoType string throws
 * NotSupportedException and stops the whole conversion.
 */
using System;
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.TV.Sylatro.CMS.SDK.Model;

namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Converters
{
    internal class VideoDtoConverter : BaseConverter<JsonObject, VideoDto>
    {
        private readonly IConverter<string, VideoType> _VideoTypeConverter;

        public VideoDtoConverter()
            : this(SingletonFactory.VideoTypeConverter)
        {
        }

        public VideoDtoConverter(IConverter<string, VideoType> videoTypeConverter)
        {
            _VideoTypeConverter = videoTypeConverter ?? throw new ArgumentNullException(nameof(videoTypeConverter));
        }

        protected override VideoDto Convert(JsonObject json)
        {
            if (json == null)
            {
                throw new ArgumentNullException(nameof(json));
            }

            string link = null;
            string videoIdOnVideoPlatform = null;
            VideoType videoType = null;
            Uri channelUrl = null;
            string channelAuthor = null;

            foreach (var jsonKeyValuePair in json.Properties)
            {
                switch (jsonKeyValuePair.Key)
                {
                    case "link":
                        // The link stays a raw string and is never parsed as a Uri, so any text is
                        // accepted.
                        link = jsonKeyValuePair.Value.GetString();
                        break;
                    case "videoIdOnVideoPlatform":
                        videoIdOnVideoPlatform = jsonKeyValuePair.Value.GetString();
                        break;
                    case "videoType":
                        videoType = _VideoTypeConverter.Convert(jsonKeyValuePair.Value.GetString());
                        break;
                    case "channelUrl":
                        string channelUrlLink = jsonKeyValuePair.Value.GetString();
                        // A null or empty channelUrl counts as absent and leaves channelUrl null,
                        // because new Uri would throw on an empty string; a non-empty relative
                        // string still throws UriFormatException.
                        if (!string.IsNullOrEmpty(channelUrlLink))
                        {
                            channelUrl = new Uri(channelUrlLink);
                        }
                        break;
                    case "channelAuthor":
                        channelAuthor = jsonKeyValuePair.Value.GetString();
                        break;
                }
            }

            return new VideoDto(link, videoIdOnVideoPlatform, videoType, channelAuthor, channelUrl);
        }
    }
}
