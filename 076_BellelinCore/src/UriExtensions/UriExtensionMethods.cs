/*
 * Reads and rewrites URI query strings. RetrieveQueryParameters parses a query into ordered
 * name/value pairs, and the other methods build on it. AddQueryParam rebuilds the whole URI, and
 * AddToQueryString reuses it through a placeholder URI.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.Core.UriExtensions
{
    /// <summary>
    /// Extension methods for Uri class.
    /// </summary>
    public static class UriExtensionMethods
    {
        [Obsolete("2019/05/24 - use RetrieveQueryParameters instead.")]
        public static Dictionary<string, string> GetQueryParameters(this Uri uri)
        {
            // ToDictionary throws if a name appears twice, and it also throws for a null URI,
            // because the parse then returns null.
            return
                uri.RetrieveQueryParameters()
                    .ToDictionary(k => k.Key, k => k.Value);
        }

        public static IList<KeyValuePair<string, string>> RetrieveQueryParameters(this Uri uri)
        {
            if (uri == null)
            {
                return null;
            }

            string query = uri.Query;

            if (string.IsNullOrEmpty(query) || query == "?" || !query.StartsWith("?"))
            {
                return new List<KeyValuePair<string, string>>();
            }

            // Each pair splits on its first '=' only, so later '=' signs stay in the value. Only
            // values are unescaped, and a name without '=' gets null. For example,
            // "?a=1&b&c=x%20y=z" gives a→1, b→null and c→"x y=z".
            return
                query.Substring(1)
                    .Split('&')
                    .Select(value => value.Split(QueryParameterValueSeparator, 2))
                    .Select(k => new KeyValuePair<string, string>(k[0], ((k.Length > 1) ? Uri.UnescapeDataString(k[1]) : null)))
                    .ToList();
        }

        private static readonly char[] QueryParameterValueSeparator = new char[] {'='};
        
        public static Uri AddQueryParam(this Uri uri, string name, string value)
        {
            Dictionary<string, string> param = uri.GetQueryParameters();

            if (param.ContainsKey(name))
            {
                param[name] = value;
            }
            else
            {
                param.Add(name, value);
            }

            string queryString = string.Empty;

            if (param.Count != 0)
            {
                queryString = "?";

                foreach(string key in param.Keys)
                {
                    // Names go in unescaped and values escaped. An empty or null value writes just
                    // the name, and the trailing '&' is cut off below.
                    queryString += string.Format("{0}{1}&", key, (string.IsNullOrEmpty(param[key]) ? "" : "=" + Uri.EscapeDataString(param[key])));
                }

                queryString = queryString.Substring(0, queryString.Length - 1);
            }

            // The port is left out only for http on 80 or https on 443. The rebuilt URI keeps just
            // the scheme, host, port, path and query.
            string port = ((uri.Port == 80 && (string.Compare(uri.Scheme, "http", StringComparison.OrdinalIgnoreCase) == 0))
                || (uri.Port == 443 && (string.Compare(uri.Scheme, "https", StringComparison.OrdinalIgnoreCase) == 0)))
                    ? string.Empty : ":" + uri.Port;

            return new Uri(string.Format("{0}://{1}{2}{3}{4}", uri.Scheme, uri.Host, port, uri.AbsolutePath, queryString));
        }

        public static string AddToQueryString(this string queryString, string name, string value, bool allowDuplicateParameters = false)
        {
            if (allowDuplicateParameters)
            {
                var prefix = queryString.Length > 0 ? "&" : "";
                return queryString + prefix + name + "=" + Uri.EscapeDataString(value);
            }

            // Without duplicates allowed, a name already present is replaced: "a=1" with a=2 gives
            // "a=2".
            return new Uri("http://localhost/?" + queryString).AddQueryParam(name, value).Query.Substring(1);
        }
    }
}
