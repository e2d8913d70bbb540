/*
 * Immutable HTTP version with unsigned major and minor numbers, built either by parsing a version
 * string or from two numbers, each checked against RFC7230 rules. Equals, the hash and the ==/!=
 * operators all go through AreEqual, so two separately built instances with the same numbers
 * match. ToString gives the "HTTP/major.minor" form.
 */
using Bellelin.Core.HTTP;
using Bellelin.Core.RFCs;
using System;
using System.Diagnostics;

namespace Bellelin.Core.HTTP1_1
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    public class HttpVersion : IEquatable<HttpVersion>
    {
        /// <summary>
        /// These static fields only forward to the matching instances in HttpVersions.
        /// </summary>
        [Obsolete("2020/07/11: Use Bellelin.Core.HTTP.HttpVersions.Http1_0 instead.")]
        public static readonly HttpVersion Http1_0 = Bellelin.Core.HTTP.HttpVersions.Http1_0;

        [Obsolete("2020/07/11: Use Bellelin.Core.HTTP.HttpVersions.Http1_1 instead.")]
        public static readonly HttpVersion Http1_1 = Bellelin.Core.HTTP.HttpVersions.Http1_1;

        [Obsolete("2020/07/11: Use Bellelin.Core.HTTP.HttpVersions.Http2_0 instead.")]
        public static readonly HttpVersion Http2_0 = Bellelin.Core.HTTP.HttpVersions.Http2_0;

        public HttpVersion(string version)
        {
            // Text that TryParseVersion rejects throws ArgumentException, so no half-set instance
            // can exist.
            if (!RFC7230.TryParseVersion(version, out uint major, out uint minor))
            {
                throw new ArgumentException("value is not in correct format", nameof(version));
            }

            this.Major = major;
            this.Minor = minor;
        }

        public HttpVersion(uint major, uint minor)
        {
            // The pair must pass RFC7230.IsHttpVersion, or construction throws.
            if (!RFC7230.IsHttpVersion(major, minor))
            {
                throw new ArgumentException( "One or more supplied HTTP version values are invalid.");
            }
            this.Major = major;
            this.Minor = minor;
        }

        public uint Major { get; }

        public uint Minor { get; }

        public override string ToString()
        {
            // For example, Major 1 and Minor 1 give "HTTP/1.1".
            return $"HTTP/{Major}.{Minor}";
        }

        private static bool AreEqual(HttpVersion first, HttpVersion other)
        {
            // When only one side is null, the lifted comparison sets null against a number and
            // gives false, so null equals only null.
            return ReferenceEquals(first, other) || (first?.Major == other?.Major && first?.Minor == other?.Minor);
        }

        public override bool Equals(object obj)
        {
            return AreEqual(this, obj as HttpVersion);
        }

        public override int GetHashCode()
        {
            // The hash uses the same two fields that equality uses, so equal versions hash alike.
            return this.GetValueBasedHashCode(Major, Minor);
        }

        bool IEquatable<HttpVersion>.Equals(HttpVersion other)
        {
            return AreEqual(this, other);
        }

        public static bool operator == (HttpVersion first, HttpVersion other)
        {
            return AreEqual(first, other);
        }

        public static bool operator != (HttpVersion first, HttpVersion other)
        {
            return !AreEqual(first, other);
        }

        protected virtual string DebuggerDisplay => ToString();
    }
}
