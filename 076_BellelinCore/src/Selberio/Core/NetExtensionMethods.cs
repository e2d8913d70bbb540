/*
 * Obsolete extension methods on Uri and string that pass each argument unchanged to
 * UriExtensionMethods from Bellelin.Core.UriExtensions and return its result.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.UriExtensions;

namespace Selberio.Core
{
    [System.Obsolete("2019/03/6: Use Bellelin.Core.ExtensionMethods.UriExtensionMethods instead.")]
    public static class NetExtensionMethods
    {
        [System.Obsolete("2019/03/6: Use Bellelin.Core.ExtensionMethods.UriExtensionMethods.AddQueryParam instead.")]
        public static Uri AddQueryParam(this Uri uri, string name, string value)
        {
            // The static call form is needed: written as uri.AddQueryParam, lookup would find this
            // class first, since it sits in the enclosing namespace, and the method would call
            // itself.
            return UriExtensionMethods.AddQueryParam(uri, name, value);
        }

        [System.Obsolete("2019/03/6: Use Bellelin.Core.ExtensionMethods.UriExtensionMethods.GetQueryParameters instead.")]
        public static Dictionary<string, string> GetQueryParameters(this Uri uri)
        {
            return UriExtensionMethods.GetQueryParameters(uri);
        }

        [System.Obsolete("2019/03/6: Use Bellelin.Core.ExtensionMethods.UriExtensionMethods.AddToQueryString instead.")]
        public static string AddToQueryString(this string queryString, string name, string value,
            bool allowDuplicateParameters = false)
        {
            // The false default for allowDuplicateParameters applies here, and the value is then
            // passed through as given.
            return UriExtensionMethods.AddToQueryString(queryString, name, value, allowDuplicateParameters);
        }
    }
}
