using System;
using System.Collections.Generic;
using System.Diagnostics;
using static Bellelin.Core.RFCs.RFC7230;
using Bellelin.Core.HTTP;

namespace Bellelin.Core.HTTP1_1
{
    // https://tools.ietf.org/html/rfc7231#section-4.2

    [DebuggerDisplay("{DebuggerDisplay}")]
    public class RequestMethod : IEquatable<RequestMethod>
    {
        // More about request payloads: https://tools.ietf.org/html/rfc7231#section-4.3.1

        public RequestMethod(Token token, bool isSafe, bool isIdempotent, Cacheability cacheability, bool transfersPayload = true)
        {
            // The token is required; the other flags are taken as given.
            Token = token ?? throw new ArgumentNullException(nameof(token));

            IsSafe = isSafe;
            IsIdempotent = isIdempotent;
            Cacheability = cacheability;
            TransfersPayload = transfersPayload;
        }

        public Token Token {get;}

        public bool IsSafe {get;}

        public bool IsIdempotent {get;}

        public Cacheability Cacheability { get; }

        // ← Payload
        public bool TransfersPayload { get; }

        #region Equality

        private static bool AreEqual(RequestMethod first, RequestMethod other)
        {
            // Equality and the hash use only Token, so two methods with the same token but
            // different flags compare equal.
            if (!ReferenceEquals(first, other))
            {
                // Assumption:
                // The assumption for this comparison lies in that if the 'Token' is the same, then the rest of the values shall (must) remain unchanged in the whole life-cycle of the application/library
                return first?.Token == other?.Token;
            }

            return true;
        }

        #endregion

        #region Comparer, Equatable behavior overrides

        // [RFC 7231: GET](https://tools.ietf.org/html/rfc7231#section-4.3.1)
        // A payload within a "GET" request has no defined semantics.
        //    => Assumption, sending a request with payload can only happen if "TransfersPayload" is true.
        // [RFC 7231:  [Safe Methods](https://tools.ietf.org/html/rfc7231#section-4.2.1)]
        //    => "Implementations MUST NOT define GET/HEAD methods that have significance 'except for' caching";  <-[Meaning GET/HEAD are always safe?]
        //    => "Responses to safe requests are cacheable [not guaranteed though]":  <-[Meaning GET/HEAD are always safe?]
        // [RFC 7231:  POST](https://tools.ietf.org/html/rfc7231#section-4.3.1) 
        // + [Responses to POST requests are only cacheable when they include explicit freshness information.]
        // + [A cache MAY mark a POST response as "fresh"]
        // + [A 'cached POST response' can be reused to 'satisfy a GET .../HEAD request'.]
        //

        public override bool Equals(object obj)
        {
            return AreEqual(this, obj as RequestMethod);
        }

        public override int GetHashCode()
        {
            // Must stay consistent with AreEqual, which compares the token alone.
            return Token.GetHashCode();
        }

        public virtual string DebuggerDisplay => ToString();

        public override string ToString()
        {
            // Prints the bare method token, for example "GET".
            return Token.Value;
        }

        bool IEquatable<RequestMethod>.Equals(RequestMethod other)
        {
            return AreEqual(this, other);
        }
        #endregion

        #region Operators
        public static bool operator == (RequestMethod first, RequestMethod other)
        {
            return AreEqual(first, other);
        }

        public static bool operator != (RequestMethod first, RequestMethod other)
        {
            return !AreEqual(first, other);
        }

        #endregion
    }

    public class RequestMethods
    {
        // All of these RFC7231-specified token-based request methods are defined as case-sensitive...
        public static readonly RequestMethod GET = new RequestMethod((Token)"GET", isSafe: true, isIdempotent: true, cacheability: Cacheability.Allowed, transfersPayload: false);
        public static readonly RequestMethod HEAD = new RequestMethod((Token)"HEAD", isSafe: true, isIdempotent: true, cacheability: Cacheability.Allowed, transfersPayload: false);
        public static readonly RequestMethod POST = new RequestMethod((Token)"POST", isSafe: false, isIdempotent: false, cacheability: Cacheability.ForbiddenUnlessExplicitlyAllowed);
        public static readonly RequestMethod PUT = new RequestMethod((Token)"PUT", isSafe: false, isIdempotent: true, cacheability: Cacheability.Forbidden);
        public static readonly RequestMethod DELETE = new RequestMethod((Token)"DELETE", isSafe: false, isIdempotent: true, cacheability: Cacheability.Forbidden, transfersPayload: false);
        public static readonly RequestMethod CONNECT = new RequestMethod((Token)"CONNECT", isSafe: false, isIdempotent: false, cacheability: Cacheability.Forbidden, transfersPayload: false);
        public static readonly RequestMethod OPTIONS = new RequestMethod((Token)"OPTIONS", isSafe: true, isIdempotent: true, cacheability: Cacheability.Forbidden);
        public static readonly RequestMethod TRACE = new RequestMethod((Token)"TRACE", isSafe: true, isIdempotent: true, cacheability: Cacheability.Forbidden, transfersPayload: false);

        /// <summary>
        /// This list is mutable and shared; adding to it changes what every caller sees.
        /// </summary>
        public static readonly List<RequestMethod> UnderstoodRequestMethods = new List<RequestMethod>(new RequestMethod[] {GET, HEAD, POST, PUT, DELETE, CONNECT, OPTIONS, TRACE});
    }
}
