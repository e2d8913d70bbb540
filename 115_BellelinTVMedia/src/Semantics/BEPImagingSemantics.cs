/*
 * Builds the list of image resources for one file on a server. If the server does not support
 * sizing, the result holds one resource at the default image base address with no width or height.
 * Otherwise each allowed size gives one resource whose URI joins that size's path to the file name
 * and which carries that size's dimensions. A null server or file name throws, and a server with a
 * null allowed-size list gives an empty list.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.SDK.Semantics;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.Media.Semantics
{
    using AllowedSize = Bellelin.BTA.Model.AllowedSize;
    public static class BEPImagingSemantics
    {
        public static IEnumerable<IImageSource> GetImageResources(Server server, string imageFileName)
        {
            if (server == null)
            {
                throw new ArgumentNullException(nameof(server));
            }

            if (imageFileName == null)
            {
                throw new ArgumentNullException(nameof(imageFileName));
            }

            var imageResources = new List<IImageSource>();
            if (!ServerSemantics.SupportsSizing(server))
            {
                // Relative resolution follows System.Uri, so a base without a trailing slash loses
                // its last segment: a base ending in "/img" plus "a.jpg" gives a path ending in
                // "/a.jpg".
                var defaultResourceUri = new Uri(ServerSemantics.GetDefaultImageBaseUri(server), imageFileName);
                imageResources.Add(new ImageResource(defaultResourceUri, null, null));
            }
            else
            {
                // The overload below returns null only when AllowedSizes is null, and that case is
                // skipped so the list stays empty.
                var allowedSizes = GetImageResources(server, server.AllowedSizes, imageFileName);
                if (allowedSizes != null)
                {
                    imageResources.AddRange(allowedSizes);
                }
            }

            return imageResources;
        }

        #region Privates

        private static IEnumerable<ImageResource> GetImageResources(Server server, IEnumerable<AllowedSize> allowedSizes, string image)
        {
            // ToList runs the projection once, here, so each URI is built at call time.
            return allowedSizes?.Select(allowedSize =>
            {
                var uri = CreateSizedImageUri(server, allowedSize, image);
                uint? width = allowedSize.Width != null ? (uint)allowedSize.Width : (uint?)null;
                uint? height = allowedSize.Height != null ? (uint)allowedSize.Height : (uint?)null;
                return new ImageResource(uri, width, height);
            }).ToList();
        }

        private static Uri CreateSizedImageUri(Server server, AllowedSize allowedSize, string image)
        {
            // Slashes at both ends of the size URI are trimmed so exactly one separates it from
            // the file, e.g. "/w300/" and "a.jpg" give "w300/a.jpg"; a relative result is taken
            // from the server's image base address.
            return new Uri(ServerSemantics.GetDefaultImageBaseUri(server), allowedSize.URI.Trim('/') + "/" + image);
        }

        #endregion
    }
}
