using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.API;

namespace Bellelin.TV.DomainModel
{
    public static class ImageSourceFilterExtension
    {
        /// <summary>
        /// Despite the name, this returns the image whose larger side is smallest.
        /// </summary>
        public static ImageSource GetBiggestImage(this IEnumerable<ImageSource> images)
        {
            // Null or empty input returns null. Count enumerates the whole sequence once before
            // sorting.
            if (images != null && images.Count() > 0)
            {
                return images.OrderBy(source =>
                {
                    if (source.Height.HasValue || source.Width.HasValue)
                    {
                        return Math.Max(source.Width ?? 0, source.Height ?? 0);
                    }
                    // Images with no size sort last. OrderBy is stable, so ties keep input order.
                    // For example, 100x200 sorts before 300x50.
                    return uint.MaxValue;
                }).First();

            }
            return null;
        }
    }
}
