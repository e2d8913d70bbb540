/*
 * Routes every ISelectionCapability call through explicit interface implementations to protected
 * abstract methods with the same arguments. A subclass supplies the selection logic, while callers
 * reach it only through an ISelectionCapability reference. The interface's optional cancellation
 * token defaults to null at the interface call site before the call is forwarded.
 */
using Bellelin.Core.Sizing.TwoDimensional;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Media.ImagingService
{
/// <summary>
/// The base implementation for <see cref="ISelectionCapability"/>.
/// </summary>
public abstract class BaseSelectionCapability : ISelectionCapability
{
    /// <summary>
    /// Reachable only through an ISelectionCapability reference. The subclass result is returned
    /// unchanged, including a null ImageResource when nothing matches.
    /// </summary>
    Task<ImageResource> ISelectionCapability.SelectForHeightAndAspectRatio(IEnumerable<IImageSource> imageSources, uint height, AspectRatio aspectRatio, bool preferHeight, CancellationToken? cancellationToken)
    {
        return SelectForHeightAndAspectRatio(imageSources, height, aspectRatio, preferHeight, cancellationToken);
    }

    Task<ImageResource> ISelectionCapability.SelectForWidthAndAspectRatio(IEnumerable<IImageSource> imageSources, uint width, AspectRatio aspectRatio, bool preferHeight, CancellationToken? cancellationToken)
    {
        return SelectForWidthAndAspectRatio(imageSources, width, aspectRatio, preferHeight, cancellationToken);
    }

    Task<ImageResource> ISelectionCapability.SelectForWidthAndHeight(IEnumerable<IImageSource> imageSources, uint width, uint height, bool preferHeight, CancellationToken? cancellationToken)
    {
        return SelectForWidthAndHeight(imageSources, width, height, preferHeight, cancellationToken);
    }

    /// <summary>
    /// Overrides may receive a null cancellationToken, which means the caller gave no token.
    /// </summary>
    protected abstract Task<ImageResource> SelectForHeightAndAspectRatio(IEnumerable<IImageSource> imageSources, uint height, AspectRatio aspectRatio, bool preferHeight, CancellationToken? cancellationToken);

    protected abstract Task<ImageResource> SelectForWidthAndAspectRatio(IEnumerable<IImageSource> imageSources, uint width, AspectRatio aspectRatio, bool preferHeight, CancellationToken? cancellationToken);

    protected abstract Task<ImageResource> SelectForWidthAndHeight(IEnumerable<IImageSource> imageSources, uint width, uint height, bool preferHeight, CancellationToken? cancellationToken);
}
}
