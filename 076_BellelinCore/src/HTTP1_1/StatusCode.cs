/*
 * Represents an HTTP status code with a reason phrase and a cacheability value, checked against
 * RFC7231 when built and compared only by its numeric code. It converts both ways with ushort: a
 * number becomes the matching instance from StatusCodes.UnderstoodStatusCodes when one exists, or
 * otherwise a new instance with no phrase, and an instance converts back to its code. Separate
 * ==/!= overloads compare against a ushort and against another StatusCode.
 */
using Bellelin.Core.HTTP;
using Bellelin.Core.RFCs;
using System;
using System.Diagnostics;
using System.Linq;

namespace Bellelin.Core.HTTP1_1
{
    
    // https://tools.ietf.org/html/rfc7231#section-6.1
    // The status-code element is a three-digit integer

    // Primary Code Pages:
    // => (http://tools.ietf.org/html/rfc7231#section-6.2)
    // => (http://tools.ietf.org/html/rfc7231#section-6.3)

    // Previously 'Http' class

    [DebuggerDisplay("{DebuggerDisplay}")]
    public class StatusCode : IEquatable<StatusCode>
    {
        // Other Code Pages:
        // RFC 6585: (http://tools.ietf.org/html/rfc6585)

        public StatusCode(ushort code, string reasonPhrase, Cacheability cacheability = Cacheability.ForbiddenUnlessExplicitlyAllowed)
        {
            if (!RFC7231.IsValidResponseStatusCode(code))
            {
                // An invalid code throws before any property is set.
                throw new ArgumentException("code");
            }

            Code = code;
            ReasonPhrase = reasonPhrase;
            Cacheability = cacheability;
        }

        public ushort Code { get; }

        public string ReasonPhrase { get; }

        public Cacheability Cacheability { get; }

        #region Equality

        public override bool Equals(object obj)
        {
            return AreEqual(this, obj as StatusCode);
        }

        public override int GetHashCode()
        {
            return Code.GetHashCode();
        }

        public override string ToString()
        {
            // D3 pads to three digits; code 404 with phrase "Not Found" prints "404(Not Found)",
            // and with a null phrase only "404".
            return $"{Code:D3}{(ReasonPhrase == null ? string.Empty : "(" + ReasonPhrase + ")")}";
        }

        /// <summary>
        /// Uses the same pattern with a " - " separator, for example "404 - Not Found".
        /// </summary>
        public virtual string DebuggerDisplay => $"{Code:D3}{(ReasonPhrase == null ? string.Empty : " - " + ReasonPhrase)}";

        private static bool AreEqual(StatusCode first, StatusCode second)
        {
            // Reason phrase and cacheability play no part here, so two instances with the same
            // code but different phrases are equal.
            return ReferenceEquals(first, second) || first?.Code == second?.Code;
        }

        bool IEquatable<StatusCode>.Equals(StatusCode other)
        {
            return AreEqual(this, other);
        }

        public static bool operator == (StatusCode statusCode, ushort other)
        {
            // A null StatusCode never equals any number, because the lifted comparison of null
            // with a value is false.
            return statusCode?.Code == other;
        }

        public static bool operator != (StatusCode statusCode, ushort other)
        {
            return statusCode?.Code != other;
        }

        public static bool operator == (StatusCode statusCode, StatusCode other)
        {
            return AreEqual(statusCode, other);
        }

        public static bool operator != (StatusCode statusCode, StatusCode other)
        {
            return !AreEqual(statusCode, other);
        }

        public static implicit operator ushort(StatusCode statusCode)
        {
            // Converting null to ushort throws rather than giving zero.
            return statusCode == null ? throw new ArgumentNullException(nameof(statusCode)) : statusCode.Code;
        }

        public static implicit operator StatusCode(ushort statusCode)
        {
            // The comparison binds to the (StatusCode, ushort) overload as an exact match, so it
            // does not convert the number back into a StatusCode and recurse.
            StatusCode result = StatusCodes.UnderstoodStatusCodes.FirstOrDefault(sc => sc == statusCode);

            if (result == null)
            {
                // A valid code that is not in the list gets a new instance with a null phrase and
                // default cacheability; an invalid code throws from the constructor.
                result = new StatusCode(statusCode, null);
            }

            return result;
        }
        #endregion
    }
}
