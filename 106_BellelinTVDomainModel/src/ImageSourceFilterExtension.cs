using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.API;

namespace Bellelin.TV.DomainModel
{
    public static class ImageSourceFilterExtension
    {
        /// <summary>
        /// Returns the image whose larger side is biggest.
        /// </summary>
        public static ImageSource GetBiggestImage(this IEnumerable<ImageSource> images)
        {
            // Null or empty input returns null. Count enumerates the whole sequence once before
            // sorting.
            if (images != null && images.Count() > 0)
            {
                return images.OrderByDescending(source =>
                {
                    if (source.Height.HasValue || source.Width.HasValue)
                    {
                        return Math.Max(source.Width ?? 0, source.Height ?? 0);
                    }
                    // Images with no size sort last. The sort is stable, so ties keep input order.
                    // For example, 300x50 sorts before 100x200.
                    return 0u;
                }).First();

            }
            return null;
        }
    }
}
