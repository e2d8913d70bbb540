using System;

namespace Bellelin.TV.Renting.API
{
    /// <summary>
    /// The <see cref="ImageSource"/> class describes an image source that can be used by an OTT service to display a specific image at certain resolution.
    /// </summary>
    [Obsolete("2020/04/02: Will be removed in the near future, use interface IImageSource in APIs instead.",false)]
    public class ImageSource
    {
        /// <summary>
        /// Gets or sets the <see cref="System.Uri"/> to the image source.
        /// </summary>
        /// <value>
        /// The URL.
        /// </value>
        public Uri Url { get; set; }

        /// <summary>
        /// Gets or sets the width of the image.
        /// </summary>
        /// <value>
        /// The width of the image.
        /// </value>
        public uint? Width { get; set; }

        /// <summary>
        /// Gets or sets the height of the image.
        /// </summary>
        /// <value>
        /// The height of the image.
        /// </value>
        public uint? Height { get; set; }
    }
}
