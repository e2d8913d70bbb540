/*
 * An image given by URL with optional width and height; the converters here set only Url.
 */
using System;

namespace Bellelin.TV.Renting.Implementation
{
    public class ImageSource
    {
        public Uri Url { get; set; }

        public uint? Width { get; set; }

        public uint? Height { get; set; }
    }
}
