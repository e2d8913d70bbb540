using System;
namespace Bellelin.TV.Renting.API
{
    /// <summary>
    /// The <see cref="IImageSource"/> interface describes an image source that can be used by an OTT service to display a specific image at certain resolution.
    /// </summary>
    public interface IImageSource
    {
        /// <summary>
        /// Gets the <see cref="System.Uri"/> to the image source.
        /// </summary>
        /// <value>The URL.</value>
        Uri Url { get; }

        /// <summary>
        /// Gets the width of the image.
        /// </summary>
        /// <value>
        /// The width of the image.
        /// </value>
        uint? Width { get; }

        /// <summary>
        /// Gets the height of the image.
        /// </summary>
        /// <value>
        /// The height of the image.
        /// </value>
        uint? Height { get; }
    }
}
