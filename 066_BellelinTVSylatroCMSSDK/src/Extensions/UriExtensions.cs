/*
 * Joins path segments onto a URI, collapsing slashes at each seam, so a base ending "a//" plus
 * "//b" gives "a/b".
 */
using System;
using System.Linq;

namespace Bellelin.TV.Sylatro.CMS.SDK.Extensions
{
    internal static class UriExtensions
    {
        public static Uri Append(this Uri uri, params string[] paths)
        {
            return new Uri(paths.Aggregate(uri.AbsoluteUri,
                (current, path) => $"{current.TrimEnd('/')}/{path.TrimStart('/')}"));
        }
    }
}
