/*
 * Builds client video content from CMS video records. The CMS video type is mapped through an
 * injected converter, and the link becomes a Uri by rules that depend on that mapped type. The
 * platform video id, channel URL and channel author are passed through unchanged. The sequence
 * overload converts eagerly into a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.Core.Conversion;
using Bellelin.TV.Client.Models;

namespace Bellelin.TV.Client.Converters
{
    /// <summary>
    /// Converts the <see cref="Sylatro.CMS.SDK.Model.VideoDto"/> to a <see cref="VideoContent"/>.
    /// Of course it doesn't load any images.
    /// </summary>
    internal class VideoConverter : 
        IConverter<Sylatro.CMS.SDK.Model.VideoDto, VideoContent>,
        IConverter<IEnumerable<Sylatro.CMS.SDK.Model.VideoDto>, IEnumerable<VideoContent>>
    {
        private readonly IConverter<Sylatro.CMS.SDK.Model.VideoType, VideoSourceType> _VideoSourceTypeToDataModelConverter;

        /// <summary>
        /// Standard ctor
        /// </summary>
        public VideoConverter()
             : this(FactoryPattern.SingletonFactory.VideoTypeConverter)
        {
        }

        /// <summary>
        /// Custom ctor, allows to overwrite the internal used converter for the video source type
        /// </summary>
        /// <param name="videoSourceTypeToDataModelConverter"></param>
        public VideoConverter(IConverter<Sylatro.CMS.SDK.Model.VideoType, VideoSourceType> videoSourceTypeToDataModelConverter)
        {
            _VideoSourceTypeToDataModelConverter = videoSourceTypeToDataModelConverter ?? throw new ArgumentNullException(nameof(videoSourceTypeToDataModelConverter));
        }

        protected virtual VideoContent Convert(Sylatro.CMS.SDK.Model.VideoDto source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            // The link rules below depend on the mapped type, so the mapping has to happen first.
            var videoSourceType = _VideoSourceTypeToDataModelConverter.Convert(source.VideoType);
            Uri link = null;

            // SportEPG videos always get a non-null link: a null, empty, relative or unparsable
            // link falls back to a fixed absolute URI.
            if (videoSourceType == VideoSourceType.SportEPG)
            {
                if (!Uri.TryCreate(source.Link, UriKind.Absolute, out link))
                {
                    link = new Uri("http://youtube.com/");
                }
            }
            else if (!string.IsNullOrEmpty(source.Link))
            {
                // For other types, a null or empty link leaves the link null. A non-empty link
                // that is not a valid absolute URI makes the Uri constructor throw
                // UriFormatException.
                link = new Uri(source.Link);
            }

            return new VideoContent(source.VideoIdOnVideoPlatform, link, videoSourceType, source.ChannelUrl, source.ChannelAuthor);
        }

        protected virtual IEnumerable<VideoContent> Convert(IEnumerable<Sylatro.CMS.SDK.Model.VideoDto> source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            // ToList forces conversion now, so a null element throws ArgumentNullException during
            // this call. The result can then be enumerated repeatedly without converting again.
            return source.Select(i => Convert(i)).ToList();
        }

        VideoContent IConverter<Sylatro.CMS.SDK.Model.VideoDto, VideoContent>.Convert(Sylatro.CMS.SDK.Model.VideoDto source)
        {
            return Convert(source);
        }

        IEnumerable<VideoContent> IConverter<IEnumerable<Sylatro.CMS.SDK.Model.VideoDto>, IEnumerable<VideoContent>>.Convert(IEnumerable<Sylatro.CMS.SDK.Model.VideoDto> source)
        {
            return Convert(source);
        }
    }
}
