/*
 * Turns an image file name into image source descriptors for one server. Each allowed size has its
 * own base Uri, and the file name is resolved against that base with the Uri(Uri, string)
 * constructor. The first overload lists every size; the second picks a size with an open dimension
 * and puts the caller's requested width and height on it.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.API;

#endregion

namespace Bellelin.TV.BTAIntegration.Model
{
    public class Server
    {
        #region Protected and Public Properties

        public Uri Uri { get; set; }

        public string Key { get; set; }

        public bool SupportsImageSizing { get; set; }

        /// <summary>
        /// May be null; both BuildImageSources overloads then return an empty result instead of
        /// throwing.
        /// </summary>
        public IEnumerable<AllowedSize> AllowedSizes { get; set; }

        public ServerType Type { get; set; }
        #endregion

        #region Public Methods

        /// <summary>
        /// Produces one ImageSource per allowed size, in sequence order, copying that size's width
        /// and height. For example, two sizes give two sources for the same file under two base
        /// Uris. A null or empty file name yields an empty collection.
        /// </summary>
        public ReadOnlyCollection<ImageSource> BuildImageSources(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return new ReadOnlyCollection<ImageSource>(new List<ImageSource>());
            }

            // The int? dimensions are cast to uint?, so a missing dimension stays null.
            var imageList = this.AllowedSizes?.Select(allowedSize => new ImageSource
                                                             {
                                                                     Width = (uint?)allowedSize.Width,
                                                                     Height = (uint?)allowedSize.Height,
                                                                     Url = new Uri(allowedSize.Uri, fileName)
                                                             }).ToList() ??
                        new List<ImageSource>();

            return new ReadOnlyCollection<ImageSource>(imageList);
        }

        /// <summary>
        /// Returns at most one source. The first allowed size whose width or height is unset
        /// supplies the base Uri, and the requested width and height are copied as given. With
        /// sizes 200x100 and width-only 300, the second is chosen because the first fixes both
        /// dimensions.
        /// </summary>
        public IEnumerable<ImageSource> BuildImageSources(string fileName, uint? width, uint? height = null)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return new List<ImageSource>();
            }
            var allowedSize = AllowedSizes?.FirstOrDefault(size => size.SupportsImageSizing);

            if (allowedSize == null)
                return new ImageSource[0];

            return new[]{ new ImageSource {Width = width, Height = height, Url = new Uri(allowedSize.Uri, fileName)} };
        }

        #endregion

        public class AllowedSize
        {
            public string Name { get; set; }

            public int? Width { get; set; }

            public int? Height { get; set; }

            public Uri Uri { get; set; }

            /// <summary>
            /// True when at least one dimension is left open; this is the test the sizing overload
            /// of BuildImageSources applies.
            /// </summary>
            public bool SupportsImageSizing => !Width.HasValue || !Height.HasValue;
        }
    }
}
