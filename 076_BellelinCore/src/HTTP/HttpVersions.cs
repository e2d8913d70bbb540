/*
 * Shared HTTP version instances for 1.0, 1.1 and 2.0.
 */
using System.Collections.Generic;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.Core.HTTP
{
    public class HttpVersions
    {
        public static readonly HttpVersion Http1_0 = new HttpVersion(1, 0);
        public static readonly HttpVersion Http1_1 = new HttpVersion(1, 1);
        public static readonly HttpVersion Http2_0 = new HttpVersion(2, 0);

        /// <summary>
        /// Must stay below the three fields, since static initializers run in text order and
        /// earlier it would hold nulls.
        /// </summary>
        public static readonly List<HttpVersion> Values = new List<HttpVersion>(new[] { Http1_0, Http1_1, Http2_0 });
    }
}
