using Bellelin.API;
using Bellelin.TV.Renting.API;
using System;
using ImageSource = global::Bellelin.API.ImageSource;

namespace Bellelin.TV.Application.Services.VODCatalog
{
    /// <summary>
    /// Represents an image source containing the file size and the url of a picture.
    /// </summary>
    public class ImageSourceAdapter : ImageSource, IImageSource
    {
        /// <summary>
        /// Gets the url of the image source.
        /// </summary>        
        Uri IImageSource.Url => base.Url;

        /// <summary>
        /// Gets the width resolution.
        /// </summary>
        uint? IImageSource.Width => base.Width;

        /// <summary>
        /// Gets the height resolution.
        /// </summary>
        uint? IImageSource.Height => base.Height;
    }
}
