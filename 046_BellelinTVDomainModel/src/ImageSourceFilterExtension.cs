using Bellelin.API;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.DomainModel
{
    public static class ImageSourceFilterExtension
    {
        /// <summary>
        /// Method calculates the size of image and returns the biggest image based on width or height
        /// </summary>
        /// <param name="images">Array of ImageSource objects</param>
        /// <returns>Return the biggest image object from the array</returns>
        public static ImageSource GetBiggestImage(this IEnumerable<ImageSource> images)
        {
            // Returns null for a null or empty sequence. Count() walks the whole sequence once
            // before sorting.
            if (images is object && images.Count() > 0)
            {
                // Sorts descending by the larger side, so the biggest image is returned; images
                // with no width or height sort last as 0. Example: 80x200 (key 200) beats 100x50
                // (key 100).
                return images.OrderByDescending(source => source.Height.HasValue || source.Width.HasValue ?
                                      System.Math.Max(source.Width ?? 0, source.Height ?? 0) : 0u)
                                        .First();
            }

            return null;
        }
    }
}
