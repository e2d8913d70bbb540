/*
 * Wraps a Set-Cookie header, marked as meaningless in requests and allowed more than once in the
 * same message. Both static helpers run RFC6265.TryParseAsSetCookieHeader on a header line:
 * IsHeaderField only reports success, while TryParse returns a new header holding the parsed field
 * value, or null when parsing fails.
 */
using Bellelin.Core.RFCs;

namespace Bellelin.Core.HTTP1_1
{
    // [RFC 6265: HTTP State Management Mechanism](https://tools.ietf.org/html/rfc6265)

    public class SetCookieHeader : HttpHeader
    {
        public const string Name = "Set-Cookie";

        public static bool IsHeaderField(string value)
        {
            return RFC6265.TryParseAsSetCookieHeader(value, out _);
        }

        public static SetCookieHeader TryParse(string headerField)
        {
            SetCookieHeader result = null;

            if (RFC6265.TryParseAsSetCookieHeader(headerField, out string fieldValue))
            {
                result = new SetCookieHeader(fieldValue);
            }

            return result;
        }

        /// <summary>
        /// The parameterless constructor passes a null field value and satisfies the new()
        /// constraint that the typed header lookups rely on.
        /// </summary>
        public SetCookieHeader() : this(null) { }
        public SetCookieHeader(string fieldvalue) : base(Name, fieldvalue)
        {
            HasMeaningInRequestMessage = false;
            CanAppearMultipleTimesInTheSameMessage = true;
        }
    }
}
