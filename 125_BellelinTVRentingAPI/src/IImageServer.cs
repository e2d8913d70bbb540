using System.Collections.ObjectModel;

namespace Bellelin.TV.Renting.API
{
    /// <summary>
    /// The <see cref="IImageServer"/> interface describes an image server that can build an image source that can be used by an OTT service to display a specific image at certain resolution.
    /// </summary>
    public interface IImageServer
    {
        /// <summary>
        /// Builds the image sources for one image file name and returns them as a read-only
        /// collection, one entry per available source.
        /// </summary>
        ReadOnlyCollection<IImageSource> BuildImageSources(string imageFilename);
    }
}
