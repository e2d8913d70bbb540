using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.Core.Conversion;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Sylatro.CMS.SDK.Model;

namespace Bellelin.TV.Client.Converters
{
    /// <summary>
    /// Converts the CMS images into <see cref="ImageContent"/>: the images of an article keep their
    /// alt text, copyright and detail flag, the image of a scheduler item its name and alt text.
    /// </summary>
    internal class ImageContentConverter :
        IConverter<ImageDto, ImageContent>,
        IConverter<IEnumerable<ImageDto>, IEnumerable<ImageContent>>,
        IConverter<SchedulerItemImageDto, ImageContent>
    {
        protected virtual ImageContent Convert(ImageDto source)
        {
            if (source == null) { throw new ArgumentNullException(nameof(source)); }

            return new ImageContent(source.ImageUrl, source.Width, source.Height, source.Alt, source.Copyright, source.ShowImageOnDetails);
        }

        protected virtual IEnumerable<ImageContent> Convert(IEnumerable<ImageDto> source)
        {
            if (source == null) { throw new ArgumentNullException(nameof(source)); }

            return source.Select(i => Convert(i)).ToList();
        }

        protected virtual ImageContent Convert(SchedulerItemImageDto source)
        {
            if (source == null) { throw new ArgumentNullException(nameof(source)); }

            return new ImageContent(source.ImageUrl, source.Width, source.Height, source.ImageName, source.Alt);
        }

        ImageContent IConverter<ImageDto, ImageContent>.Convert(ImageDto source) { return Convert(source); }
        IEnumerable<ImageContent> IConverter<IEnumerable<ImageDto>, IEnumerable<ImageContent>>.Convert(IEnumerable<ImageDto> source) { return Convert(source); }
        ImageContent IConverter<SchedulerItemImageDto, ImageContent>.Convert(SchedulerItemImageDto source) { return Convert(source); }
    }
}
