/*
 * Picks the image for a requested width and height from a set of image sources. A source that
 * gives neither width nor height counts as resizable: the first one found wins, and its URL is
 * rewritten to request the exact size. Otherwise the sources are wrapped in size-aware adapters
 * and ranked by the shared RankingService, and the one closest on the preferred dimension is
 * returned. The two aspect-ratio entry points work out the missing dimension and then take the
 * same path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.API;
using Bellelin.Core.Sizing;
using Bellelin.Core.Sizing.TwoDimensional;

namespace Bellelin.TV.Client.Services.ImageSourceSelection
{
    /// <inheritdoc />
	public class ImageSourceSelectionService : IImageSourceSelectionService
	{
        /// <inheritdoc />
        public ImageSourceSelectionService(
            RankingService rankingService
        )
        {
			// The ranking service is needed when no source is resizable, so it is rejected here
			// rather than failing later.
			RankingService = rankingService ?? throw new ArgumentNullException(nameof(rankingService));
        }

        /// <summary>
        /// Holds the ranking utility to use with sizes.
        /// </summary>
        protected virtual RankingService RankingService { get; }

		/// <summary>
		/// <inheritdoc cref="IImageSourceSelectionService.SelectForWidthAndHeight" />
		/// </summary>
		private ImageSource SelectForWidthAndHeight(
			IEnumerable<ImageSource> imageSources,
			uint width,
			uint height,
			bool preferHeight
		)
		{
			// The sequence is read twice, once for the resizable search and once for ranking, so
			// it is materialised once.
			var sourcesList = imageSources.ToList();

            var firstResizableSource = sourcesList.FirstOrDefault(SupportsResizing);

            if (firstResizableSource != null)
            {
                // Only the first resizable source is used. Any fixed-size sources after it are
                // ignored.
                return CreateImageSource(firstResizableSource.Url, width, height);
            }

            // Any width or height missing from a source becomes 0 inside the adapter.
            var adaptedSourcesList = sourcesList.Select(source => new ImageSourceToSizeAwareAdapter(source)).ToList();
            
            // Aspect ratio is left out of the ranking. Only the width and height differences are
            // used.
            var rankedSizes = RankingService.Rank(
                new Size<ulong>(width, height),
                adaptedSourcesList,
                rankAspectRatios: false,
                rankWidths: true,
                rankHeights: true
            );

            // The sort is stable, so sources tied on the preferred dimension keep the ranking
            // order. The result is null when there are no sources.
            return rankedSizes.OrderBy(size => Math.Abs(preferHeight ? size.HeightDifference : size.WidthDifference)).Select(size => size.AssessedSize).OfType<ImageSourceToSizeAwareAdapter>().Select(adapter => adapter.ImageSource).FirstOrDefault();
		}

        private static bool SupportsResizing(ImageSource imageSource)
        {
            // A source with only one of the two dimensions set is not treated as resizable.
            return imageSource.Width == null && imageSource.Height == null;
        }

        private static ImageSource CreateImageSource(Uri uri, uint width, uint height)
        {
            var originalPath = uri.AbsolutePath;
            
            // The "D" format writes plain decimal integers. For example, 320 by 180 gives
            // "/w-320_h-180".
            var toAppendBeforeFilename = $"/w-{width:D}_h-{height:D}";
            
            // The size segment goes in just before the last path segment. For example,
            // "/images/poster.jpg" becomes "/images/w-320_h-180/poster.jpg".
            var newPath = originalPath.Insert(originalPath.LastIndexOf('/'), toAppendBeforeFilename);
            
            // Starting from the original URI keeps its scheme, host, port, query and fragment.
            // Only the path changes.
            var newUriBuilder = new UriBuilder(uri)
            {
                Path = newPath
            };
            var newUri = newUriBuilder.Uri;

            return new ImageSource
            {
                Width = width,
                Height = height,
                Url = newUri
            };
        }

        /// <inheritdoc />
        ImageSource IImageSourceSelectionService.SelectForWidthAndHeight(IEnumerable<ImageSource> imageSources, uint width, uint height, bool preferHeight, System.Threading.CancellationToken? token) => SelectForWidthAndHeight(imageSources, width, height, preferHeight);

        /// <inheritdoc />
        ImageSource IImageSourceSelectionService.SelectForWidthAndAspectRatio(IEnumerable<ImageSource> imageSources, uint width, Bellelin.Core.Sizing.TwoDimensional.AspectRatio aspectRatio, bool preferHeight, System.Threading.CancellationToken? token)
        {
			// Height is width scaled by the ratio. For example, width 1280 at 16:9 gives 1280 * 9
			// / 16 = 720. The cast to uint drops any fraction.
			var height = (uint) (width * aspectRatio.HeightRatio / aspectRatio.WidthRatio);
			return SelectForWidthAndHeight(imageSources, width, height, preferHeight);
		}

        /// <inheritdoc />
        ImageSource IImageSourceSelectionService.SelectForHeightAndAspectRatio(IEnumerable<ImageSource> imageSources, uint height, Bellelin.Core.Sizing.TwoDimensional.AspectRatio aspectRatio, bool preferHeight, System.Threading.CancellationToken? token)
        {
			// Width is height scaled by the inverse ratio. For example, height 720 at 16:9 gives
			// 720 * 16 / 9 = 1280.
			var width = (uint) (height * aspectRatio.WidthRatio / aspectRatio.HeightRatio);
			return SelectForWidthAndHeight(imageSources, width, height, preferHeight);
		}
    }
}
