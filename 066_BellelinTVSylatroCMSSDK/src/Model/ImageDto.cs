using System;

namespace Bellelin.TV.Sylatro.CMS.SDK.Model
{
    public class ImageDto
    {
        public ImageDto(uint width, uint height, Uri imageUrl, bool showImageOnDetails, string alt, string copyright)
        {
            Width = width;
            Height = height;
            ImageUrl = imageUrl ?? throw new ArgumentNullException(nameof(imageUrl));
            ShowImageOnDetails = showImageOnDetails;
            Alt = alt ?? throw new ArgumentNullException(nameof(alt));
            Copyright = copyright ?? throw new ArgumentNullException(nameof(copyright));
        }

        public uint Width { get; }

        public uint Height { get; }

        public Uri ImageUrl { get; }

        public string Alt { get; }

        public bool ShowImageOnDetails { get; }

        public string Copyright { get; }
    }
}
