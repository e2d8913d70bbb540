using Bellelin.API;
using Bellelin.Core.Sizing;
using Bellelin.Core.Sizing.TwoDimensional;

namespace Bellelin.TV.Client.Services.ImageSourceSelection
{
    /// <summary>
    /// Given an <see cref="ImageSource"/> instance, implements <see cref="I2DSizeAware{T}"/> to get the width and height. Missing width/height will result in <c>0</c>, so we might need a specified <see cref="Size{T}"/> when using framework services that require <see cref="I2DSizeAware{T}"/>.
    /// </summary>
    public class ImageSourceToSizeAwareAdapter : I2DSizeAware<ulong>, I2DSizeAware<ulong, ulong>
    {
        /// <summary>
        /// The actual adapted <see cref="ImageSource"/> that this instance wraps.
        /// </summary>
        public ImageSource ImageSource { get; }
        
        /// <inheritdoc />
        ulong I2DSizeAware<ulong, ulong>.Width => ImageSource.Width ?? 0;
        
        /// <inheritdoc />
        ulong I2DSizeAware<ulong, ulong>.Height => ImageSource.Height ?? 0;
        
        /// <summary />
        public ImageSourceToSizeAwareAdapter(
            ImageSource imageSource
        )
        {
            // No null check; a null source only fails once Width or Height is read.
            ImageSource = imageSource;
        }
    }
}
