using System;

namespace Bellelin.TV.Sylatro.CMS.SDK.Model
{
    public class SchedulerItemImageDto
    {
        /// <summary>
        /// The URL, alt text and image name are required, though empty strings are accepted.
        /// </summary>
        public SchedulerItemImageDto(uint width, uint height, Uri imageUrl, string alt, string imageName)
        {
            Width = width;
            Height = height;
            ImageUrl = imageUrl ?? throw new ArgumentNullException(nameof(imageUrl));
            Alt = alt ?? throw new ArgumentNullException(nameof(alt));
            ImageName = imageName ?? throw new ArgumentNullException(nameof(imageName));
        }

        public uint Width { get; }

        public uint Height { get; }

        public Uri ImageUrl { get; }

        public string Alt { get; }

        public string ImageName { get; }
    }
}
