using Bellelin.Core.Sizing.TwoDimensional;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Media.ImagingService
{
/// <summary>
/// Provides generic capabilities to select the image resource that matches a required size.
/// </summary>
public interface ISelectionCapability
{
    /// <summary>
    /// Selects the image resource with the relevant dimensions out of the set image sources.
    /// </summary>
    /// <param name="imageSources">
    /// The image sources from which one will be chosen. Image resources in additional of addition of size bases must be casted as image resources to profit from the available size (Width or Height being greater than 0).
    /// </param>
    /// <param name="width">
    /// The target width.
    /// </param>
    /// <param name="height">
    /// The target height.
    /// </param>
    /// <param name="preferHeight">
    /// If true, the height would be of an higher priority in this algorithm.
    /// </param>
    /// <param name="cancellationToken">
    /// The cancellation token. If left to null, the operation will not be cancellable.
    /// </param>
    /// <returns>
    /// The image resource if found. Otherwise, null.
    /// </returns>
    Task<ImageResource> SelectForWidthAndHeight(IEnumerable<IImageSource> imageSources, uint width, uint height, bool preferHeight, CancellationToken? cancellationToken = null);

    /// <summary>
    /// Selects the image resource with the relevant dimensions out of the set images.
    /// </summary>
    /// <param name="imageSources">
    /// The image sources from which one will be chosen. Can't be null.
    /// Image resources in additional of addition of size bases must be casted as image resources to profit from the available size (x-resource or y-resource the greater than 0).
    /// </param>
    /// <param name="width">
    /// The target width.
    /// </param>
    /// <param name="aspectRatio">
    /// The aspect ratio that the chosen image must countain.
    /// </param>
    /// <param name="preferHeight">
    /// If true, the height would be of an higher priority in this algorithm.
    /// </param>
    /// <param name="cancellationToken">
    /// The cancellation token. If left to null, the operation will not be cancellable.
    /// </param>
    /// <returns>
    /// The image resource if found. Otherwise, null.
    /// </returns>
    Task<ImageResource> SelectForWidthAndAspectRatio(IEnumerable<IImageSource> imageSources, uint width, AspectRatio aspectRatio, bool preferHeight, CancellationToken? cancellationToken = null);

    /// <summary>
    /// Selects the image resource with the relevant dimensions out of the set images.
    /// </summary>
    /// <param name="imageSources">
    /// The image sources from which one will be chosen. Can't be null.
    /// Image resources in additional of addition of size bases must be casted as image resources to profit from the available size (x-resource or y-resource the greater than 0).
    /// </param>
    /// <param name="height">
    /// The target height.
    /// </param>
    /// <param name="aspectRatio">
    /// The aspect ratio that the chosen image must countain.
    /// </param>
    /// <param name="preferHeight">
    /// If true, the height would be of an higher priority in this algorithm.
    /// </param>
    /// <param name="cancellationToken">
    /// The cancellation token. If left to null, the operation won't be cancellable.
    /// </param>
    /// <returns>
    /// The image resource if found. Otherwise, null.
    /// </returns>
    Task<ImageResource> SelectForHeightAndAspectRatio(IEnumerable<IImageSource> imageSources, uint height, AspectRatio aspectRatio, bool preferHeight, CancellationToken? cancellationToken = null);
}
}
