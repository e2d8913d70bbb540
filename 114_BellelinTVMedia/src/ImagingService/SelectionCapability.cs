using Bellelin.Core.Sizing;
using Bellelin.Core.Sizing.TwoDimensional;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Media.ImagingService
{
/// <summary>
/// Default implementation for <see cref="ISelectionCapability"/>
/// </summary>
public class SelectionCapability : BaseSelectionCapability
{
    /// <summary>
    /// Ranks candidate sizes against the requested size; it is given to the constructor so tests
    /// can pass their own.
    /// </summary>
    private readonly RankingService _TwoDimensionalRankingService;
        
    public SelectionCapability() : this(new RankingService())
    {
    }

    /// <summary>
    /// Constructor with a two dimensional plan service which basically knows how to greedy match a new image size based on planned sizes.
    /// \note This constructor uncovered intentionally for Unit Testing.
    /// </summary>
    protected SelectionCapability(RankingService twoDimensionalRankingService)
    {
        _TwoDimensionalRankingService = twoDimensionalRankingService ?? throw new ArgumentNullException(nameof(twoDimensionalRankingService));
    }

    protected override Task<ImageResource> SelectForHeightAndAspectRatio(IEnumerable<IImageSource> imageSources, uint height, AspectRatio aspectRatio, bool preferHeight, CancellationToken? cancellationToken)
    {
        // Width comes from the height and the ratio, for example height 720 at 16:9 gives 720 * 16
        // / 9 = 1280. The cast cuts off any fraction, and a zero HeightRatio fails here.
        return SelectForWidthAndHeight(imageSources, (uint) (height * aspectRatio.WidthRatio / aspectRatio.HeightRatio), height, preferHeight, cancellationToken);
    }

    protected override Task<ImageResource> SelectForWidthAndAspectRatio(IEnumerable<IImageSource> imageSources, uint width, AspectRatio aspectRatio, bool preferHeight, CancellationToken? cancellationToken)
    {
        // Height comes from the width and the ratio, for example width 1920 at 16:9 gives 1920 * 9
        // / 16 = 1080.
        return SelectForWidthAndHeight(imageSources, width, (uint)(width * aspectRatio.HeightRatio / aspectRatio.WidthRatio), preferHeight, cancellationToken);
    }

    protected override Task<ImageResource> SelectForWidthAndHeight(IEnumerable<IImageSource> imageSources, uint width, uint height, bool preferHeight, CancellationToken? cancellationToken)
    {
        // Only ImageResource items are kept; any other IImageSource has no size and is skipped. A
        // missing side is filled from the requested ratio, so an image of height 360 asked at
        // 1280x720 gets width 640. If both sides are missing, .Value throws, and a requested side
        // of zero divides by zero.
        var twoDimensionalCollection =
            imageSources.Select(i => new { source = i, sized = i as ImageResource })
                .Where(i => i.sized != null)
                .Select(i => i.sized.Width.HasValue && i.sized.Height.HasValue
                    ? i.sized
                    : new ImageResource(
                        i.sized.Url,
                        i.sized.Width ?? (uint)(width * 1.0 / height * i.sized.Height.Value),
                        i.sized.Height ?? (uint)(height * 1.0 / width * i.sized.Width.Value)))
                .Select(i => new ImageResourceTo2DSizeAwareAdapter(i))
                .ToList();

        // The four flags are passed through to RankingService as they stand.
        var preferredSizes = _TwoDimensionalRankingService.Rank(
            new Size<ulong>(width, height),
            twoDimensionalCollection,
            false,
            true,
            true,
            false);

        // The ranking order from the service is ignored; the candidate with the smallest absolute
        // difference on the preferred side wins. An empty input returns null.
        var chosen = preferredSizes.Select(size => new { size, adapter = size.AssessedSize as ImageResourceTo2DSizeAwareAdapter })
            .Where(i => i.adapter != null)
            // The differences (width or height) are the indicator of the deviation from the value
            // As we do not have any tollerance on this aspect, we need always to have the smallest deviation value and compare positively or negatively this deviation
            .OrderBy(i => Math.Abs(preferHeight ? i.size.HeightDifference : i.size.WidthDifference))
            .Select(i => i.adapter.Resource)
            .FirstOrDefault();

        // The work is synchronous and the cancellation token is never checked.
        return Task<ImageResource>.FromResult(chosen);
    }

    private class ImageResourceTo2DSizeAwareAdapter : I2DSizeAware<ulong>
    {
        public ImageResourceTo2DSizeAwareAdapter(ImageResource resource)
        {
            Resource = resource ?? throw new ArgumentNullException(nameof(resource));
        }

        public ImageResource Resource { get; }

        /// <summary>
        /// Both values are set in SelectForWidthAndHeight before the adapter is built, so .Value
        /// does not throw here.
        /// </summary>
        ulong I2DSizeAware<ulong, ulong>.Width => (ulong) Resource.Width.Value;

        ulong I2DSizeAware<ulong, ulong>.Height => (ulong) Resource.Height.Value;
    }
}
}
