/*
 * Picks one image from a set of candidate sources for a requested size, given either both width
 * and height or one dimension with an aspect ratio. Each method also takes a flag to favour height
 * and an optional cancellation token.
 */
using Bellelin.API;
using Bellelin.Core.Sizing.TwoDimensional;
using System.Collections.Generic;
using System.Threading;

namespace Bellelin.TV.Client.Services.ImageSourceSelection
{
    public interface IImageSourceSelectionService
    {
        ImageSource SelectForWidthAndHeight(IEnumerable<ImageSource> sources, uint width, uint height, bool preferHeight = false, CancellationToken? token = default);

        ImageSource SelectForWidthAndAspectRatio(IEnumerable<ImageSource> sources, uint width, AspectRatio aspectRatio, bool preferHeight = false, CancellationToken? token = default);

        ImageSource SelectForHeightAndAspectRatio(IEnumerable<ImageSource> sources, uint height, AspectRatio aspectRatio, bool preferHeight = false, CancellationToken? token = default);
    }
}
