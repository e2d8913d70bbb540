/*
 * Parses Set-Cookie header text into HttpCookie objects, and in the other direction picks stored
 * cookies for an outgoing request and serializes them into a Cookie header value. On the receiving
 * side, GetCookies or GetCookie splits the header values. ParseSetCookieString breaks each string
 * into a name/value pair and raw attribute strings, ConvertToAttributeValuePairs turns those into
 * name/value pairs, and CreateCookie applies the Max-Age, Expires, Domain, Path, Secure and
 * HttpOnly rules, returning null to reject a cookie. On the sending side, GetCookieString filters
 * an ICookieStore with IsCookieApplicable, orders the survivors with SortCookieList, stamps their
 * last access time and joins them with SerializeCookieList. The class is static and keeps no state
 * of its own; the current time and the public suffix list are always passed in by the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

using Bellelin.Core.HTTP1_1;

namespace Bellelin.Core.RFCs
{
    /// <summary>
    /// https://tools.ietf.org/html/rfc6265
    /// Overrides RFC2616.
    ///
    /// Two HTTP headers are defined. The "Set-Cookie" header can be sent by a server as
    /// a response to a specific resource identified by an URI. The "Cookie" header is
    /// sent by any (browser) client when a resource identified by an URI is explicitly requested.
    /// </summary>
    public static class RFC6265
    {
        /// <summary>
        /// The common name of the HTTP "Set-Cookie" header. [3.2 p. 9]
        /// </summary>
        public const string SetCookieHeaderName = "Set-Cookie";

        /// <summary>
        /// The common name of the HTTP "Cookie" header. [4.2 p. 15]
        /// </summary>
        public const string CookieHeaderName = "Cookie";

        #region Regular expressions used for cookie parsing ([4.1.1 p. 27])

        /// <summary>
        /// Matches a value of the form "0{1,2}:0{1,2}:0{1,2}". [5.1.1 p. 40]
        /// </summary>
        public const string RegExTime = @"[0-9]{1,2}:[0-9]{1,2}:[0-9]{1,2}";
        /// <summary>
        /// Matches a value of the form "0{1,2}". [5.1.1 p. 40]
        /// </summary>
        public const string RegExDayOfMonth = @"[0-9]{1,2}";
        /// <summary>
        /// Matches one of the 12 three character abbreviations of the english month names. [5.1.1 p. 40]
        /// </summary>
        public const string RegExMonth = "^jan$|^feb$|^mar$|^apr$|^may$|^jun$|^jul$|^aug$|^sep$|^oct$|^nov$|^dec$";
        /// <summary>
        /// Matches a value of the form "0{2,4}". [5.1.1 p. 40]
        /// </summary>
        public const string RegExYear = @"[0-9]{2,4}";
        #endregion

        /// <summary>
        /// The source for the public suffixes list. [5.3. paragraph 5]
        /// </summary>
        public const string PublicSuffixesSourceUri = "https://publicsuffix.org/list/public_suffix_list.dat";

        /// <summary>
        /// The minimum number of bytes that a cookie can have in its composition.
        /// This value is indicative and not a mandatory limit. [6.1 paragraph 5]
        /// </summary>
        public const uint MinimumCookieLengthLimit = 4096;
        /// <summary>
        /// The minimum number of cookies that any user agent can store per domain.
        /// This value is indicative and not a mandatory limit. [6.1 paragraph 12]
        /// </summary>
        public const uint MinimumPerDomainCookieLimit = 50;
        /// <summary>
        /// The minimum total number of cookies that any user agent can store.
        /// This value is indicative and not a mandatory limit. [6.1 paragraph 12]
        /// </summary>
        public const uint MinimumCookieLimit = 3000;

        /// <summary>
        /// Predicate indicating whether a string is a valid cookie name.
        /// </summary>
        /// <param name="value">The string to evaluate as cookie name.</param>
        public static bool IsCookieName(string value)
        {
            // A cookie name is accepted exactly when the token rule in RFC2616.IsToken accepts it;
            // no cookie-specific check is added on top.
            return IsToken(value);
        }
        /// <summary>
        /// Predicate indicating whether a string is a valid HTTP Token.
        /// </summary>
        /// <param name="value">The string to evaluate as an HTTP token.</param>
        [Obsolete("Will be removed once smell is removed from RFC2616.")]
        public static bool IsToken(string value)
        {
            // Delegates entirely to RFC2616.IsToken, so any change to the token grammar there
            // changes IsCookieName too.
            return RFC2616.IsToken(value);
        }

        /// <summary>
        /// Extract a list of HTTP cookies from a specific HTTP header according to [5.2 all]
        /// Returns NULL when no cookie could be extracted.
        /// </summary>
        /// <param name="header">The header with types of the form "Set-Cookie" from which to extract the cookies.</param>
        /// <param name="requestUri">The request URI from which the header was captured. [5.2.3ff]</param>
        /// <param name="currentDateTime">The current moment in time. [5.2.1ff]</param>
        /// <param name="publicSuffixesToReject">An iteration of public suffixes.</param>
        public static IList<HttpCookie> GetCookies(SetCookieHeader header, Uri requestUri, DateTime currentDateTime, IEnumerable<string> publicSuffixesToReject)
        {
            // Stays null until the first cookie survives parsing, so a header that yields no
            // usable cookie returns null rather than an empty list, and callers must test for
            // null.
            List<HttpCookie> result = null;

            // Only the header is checked up front; a null requestUri makes each per-string parse
            // throw inside GetCanonicalizedHostName, and the catch below turns every such string
            // into a skipped cookie.
            if (header == null)
                throw new ArgumentNullException("header");

            // Each set-cookie-string is handled on its own, so one malformed string does not stop
            // the others from being returned.
            var setCookieStrings = header.SplitHeaderFieldValues();
            foreach (var setCookieString in setCookieStrings)
            {
                HttpCookie cookie;
                try
                {
                    // Any exception from parsing or composition, such as the ArgumentException
                    // from ParseCookiePair for a string with no name before '=', is handled the
                    // same way as a rejected cookie.
                    cookie = GetCookie(setCookieString, requestUri, currentDateTime, publicSuffixesToReject);
                }
                catch
                {
                    cookie = null;
                }

                // A null here covers both a thrown exception and CreateCookie's own rejections: a
                // domain mismatch, a public suffix domain, or HttpOnly on a non-http scheme.
                if (cookie != null)
                {
                    if (result == null)
                        result = new List<HttpCookie>();

                    // Cookies are added in the order their strings were split, so the result keeps
                    // header order.
                    result.Add(cookie);
                }
            }

            return result;
        }
        /// <summary>
        /// Extract an HTTP cookie from a specific HTTP header according to [5.2 all]
        /// Returns either the extracted cookie or NULL.
        /// </summary>
        /// <param name="header">The header with types of the form "Set-Cookie" from which to extract the cookie.</param>
        /// <param name="requestUri">The request URI from which the header was captured. [5.2.3ff]</param>
        /// <param name="currentDateTime">The current moment in time. [5.2.1ff]</param>
        /// <param name="publicSuffixesToReject">An iteration of public suffixes.</param>
        public static HttpCookie GetCookie(SetCookieHeader header, Uri requestUri, DateTime currentDateTime, IEnumerable<string> publicSuffixesToReject)
        {
            // Unlike GetCookies, this overload yields a cookie only when the header holds exactly
            // one set-cookie-string. Zero or several strings give null, and parsing exceptions are
            // not caught here, so they reach the caller.
            HttpCookie result = null;

            if (header == null)
                throw new ArgumentNullException("header");

            var setCookieStrings = header.SplitHeaderFieldValues();
            // A null from the split is tolerated and simply produces a null result.
            if (setCookieStrings != null)
            {
                if (setCookieStrings.Length == 1)
                    result = GetCookie(setCookieStrings[0], requestUri, currentDateTime, publicSuffixesToReject);
            }

            return result;
        }
        /// <summary>
        /// Extract an HTTP cookie from a set-cookie-string. [5.2]
        /// </summary>
        /// <param name="setCookieString">The value to parse</param>
        /// <param name="requestUri">The request URI from which the header was captured. [5.2.3ff]</param>
        /// <param name="currentDateTime">The current moment in time. [5.2.1ff]</param>
        /// <param name="publicSuffixesToReject">An iteration of public suffixes.</param>
        private static HttpCookie GetCookie(string setCookieString, Uri requestUri, DateTime currentDateTime, IEnumerable<string> publicSuffixesToReject)
        {
            string name, value;
            string[] cookieAVs;
            // Splitting happens before any attribute is interpreted, so the cookie-pair is always
            // the text before the first separator and every later piece becomes a raw attribute
            // string.
            ParseSetCookieString(setCookieString, out name, out value, out cookieAVs);

            // A string with no attributes gives a null array, which stays null here; CreateCookie
            // replaces it with an empty list.
            var avs = ConvertToAttributeValuePairs(cookieAVs);

            // requestUri supplies the host and the default path, while currentDateTime serves both
            // as the creation time and as the base for Max-Age.
            return CreateCookie(requestUri, name, value, avs, currentDateTime, publicSuffixesToReject);
        }

        private static List<AttributeValuePair<string>> ConvertToAttributeValuePairs(string[] attributeValues)
        {
            // Null, not an empty list, is returned when there were no attribute strings.
            List<AttributeValuePair<string>>   result = null;
            if(attributeValues != null)
            {
                // Order is preserved. This matters because the Get*Attribute methods take the
                // first matching entry, while CreateCookie takes the last Secure and HttpOnly
                // entries.
                result = new List<AttributeValuePair<string>>(attributeValues.Length);
                foreach(var av in attributeValues)
                {
                    string a, v;
                    // For example, "Max-Age=3600" gives attribute "Max-Age" with value "3600", and
                    // "Secure" gives attribute "Secure" with a null value. Attribute names keep
                    // any surrounding whitespace, since nothing trims them.
                    ParseCookieAV(av, out a, out v);
                    var avp = new AttributeValuePair<string>(a, v);
                    result.Add(avp);
                }
            }
            return result;
        }

        /// <summary>
        /// Determines whether a string is a valid representation of a full header with cookies.
        /// </summary>
        /// <param name="fullStringRepresentationOfHttpHeader">The full textual representation of a header.</param>
        /// <param name="setCookieString">The opacified part of a cookie header representing the set-cookie-string. [3.2]</param>
        public static bool TryParseAsSetCookieHeader(string fullStringRepresentationOfHttpHeader, out string setCookieString)
        {
            // The prefix match requires "Set-Cookie" in that exact case followed by a colon and
            // exactly one space, so "set-cookie: a=b" and "Set-Cookie:a=b" both return false.
            var result = false;

            // A null header string makes StartsWith throw; the catch turns that into a false
            // result with a null out value.
            try
            {
                var prefix = string.Format("{0}: ", SetCookieHeaderName);
                if(result = fullStringRepresentationOfHttpHeader.StartsWith(prefix))
                {
                    // For example, "Set-Cookie: id=42; Path=/" yields "id=42; Path=/", exactly the
                    // text after the prefix, untrimmed.
                    setCookieString = fullStringRepresentationOfHttpHeader.Substring(prefix.Length);
                }
                else
                {
                    setCookieString = null;
                }
            }
            catch
            {
                result = false;
                setCookieString = null;
            }

            return result;
        }

        /// <summary>
        /// Parse a string conforming to the grammar rule of a "set-cookie-string". [4.1.1 all]
        /// </summary>
        /// <param name="setCookieString">The value to parse</param>
        /// <param name="cookieName">The cookie's name [5.2 paragraph 2]</param>
        /// <param name="cookieValue">The cookie's value [5.2 paragraph 2]</param>
        /// <param name="cookieAVs">The cookie's attributes as unparsed strings. [5.2 paragraph 3]</param>
        public static void ParseSetCookieString(string setCookieString, out string cookieName, out string cookieValue, out string[] cookieAVs)
        {
            // this is needed to make sure we are not splitting additional data, such as (valid) dates (i.e. Expires)
            // but we still need to split cookie AVs (i.e. Path, Domain, etc)
            // RFC 6265 should consider escaping semi-colon as %3B
            string cookiePair;
            // The private overload splits on separators; this public one then splits the first
            // piece into name and value, and throws ArgumentException when that piece has no
            // usable name.
            ParseSetCookieString(setCookieString, out cookiePair, out cookieAVs);

            ParseCookiePair(cookiePair, out cookieName, out cookieValue);
        }
        private static void ParseSetCookieString(string setCookieString, out string cookiePair, out string[] cookieAVs)
        {
            // Each "; " is first collapsed to a single NUL, so the split below treats
            // semicolon-plus-space and a bare semicolon alike without leaving a leading space on
            // attributes. For example, "id=a; Path=/;Secure" becomes "id=a", "Path=/" and
            // "Secure". A NUL already present in the input also acts as a separator, and a null
            // input throws.
            setCookieString = setCookieString.Replace("; ", "\0");
            var splits = setCookieString.Split('\0', ';');
            // The first piece is always taken as the cookie-pair, even when it is empty, as with a
            // string that starts with ';'.
            cookiePair = splits[0];
            // No separator at all means no attributes, and null is returned rather than an empty
            // array.
            if (splits.Length < 2)
            {
                cookieAVs = null;
                return;
            }

            // Everything after the first piece is copied in order, so "a=1; Path=/; Secure" gives
            // an attribute array of length 2.
            cookieAVs = new string[splits.Length - 1];
            Array.Copy(splits, 1, cookieAVs, 0, splits.Length - 1);
        }
        /// <summary>
        /// Parse a cookie-pair or a strict set-cookie-string composed only of a cookie-pair.
        /// </summary>
        /// <param name="cookiePair">The string representation of a cookie-pair to parse.</param>
        /// <param name="cookieName">The parsed name of the cookie.</param>
        /// <param name="cookieValue">The parsed value of the cookie.</param>
        private static void ParseCookiePair(string cookiePair, out string cookieName, out string cookieValue)
        {
            // Only the first '=' separates name from value, so "a=b=c" gives name "a" and value
            // "b=c".
            var posOfFirstEqualSign = cookiePair.IndexOf('=');
            // Both -1 (no '=' at all) and 0 (an empty name, as in "=abc") are rejected with
            // ArgumentException. "a=" is accepted with an empty value.
            if (posOfFirstEqualSign < 1)
                throw new ArgumentException("`" + cookiePair + "` is an not a valid cookie-pair", "cookiePair");

            cookieName = cookiePair.Substring(0, posOfFirstEqualSign);
            cookieValue = cookiePair.Substring(posOfFirstEqualSign + 1);
        }

        /// <summary>
        /// Parse a cookie-av. [5.2 paragraph 3]
        /// </summary>
        /// <param name="cookieAV">The cookie-av to parse.</param>
        /// <param name="attribute">The attribute name.</param>
        /// <param name="value">The attribute value, if present.</param>
        private static void ParseCookieAV(string cookieAV, out string attribute, out string value)
        {
            // RFC 6265 should consider escaping semi-colon as %3B

            var splits = cookieAV.Split('=');
            // The attribute name is the text before the first '='; Split is used only to learn
            // whether any '=' exists.
            attribute = splits[0];
            // An attribute without '=', such as "Secure" or "HttpOnly", gets a null value. The
            // later parsers treat this differently from an empty value: "Domain=" gives "" rather
            // than null.
            if (splits.Length == 1)
            {
                value = null;
                return;
            }

            // The value is taken from the original string after the first '=', so values
            // containing '=' stay whole: "Path=/a=b" gives "/a=b".
            value = cookieAV.Substring(cookieAV.IndexOf('=') + 1);
        }

        /// <summary>
        /// Determines if a cookie value is a valid representation of an expiry date-time. [5.1.1]
        /// </summary>
        /// <param name="value">The value to evaluate for validity.</param>
        /// <param name="cookieDate">The resulting date, if the evaluated value is valid.</param>
        public static bool TryParseAsCookieDate(string value, out DateTime? cookieDate)
        {
            // When value is null, the result stays false and cookieDate stays null.
            var result = false;
            cookieDate = null;
            if(value != null)
            {
                // Each found flag lets its field be set only once; later tokens that would also
                // match are ignored for that field.
                bool foundDayOfMonth = false, foundMonth = false, foundYear = false, foundTime = false;
                int dayOfMonthValue = 0, yearValue = 0, monthValue = 0;
                int hourOfDayValue = 0, minuteValue = 0, secondValue = 0;

                // as per paragraph [5.1.1.3]
                char[] delimiters = new char[]
                {
                    (char)0x09,
                    (char)0x20,
                    (char)0x21,
                    (char)0x22,
                    (char)0x23,
                    (char)0x24,
                    (char)0x25,
                    (char)0x26,
                    (char)0x27,
                    (char)0x28,
                    (char)0x29,
                    (char)0x2A,
                    (char)0x2B,
                    (char)0x2C,
                    (char)0x2D,
                    (char)0x2E,
                    (char)0x2F,
                    (char)0x3B,
                    (char)0x3C,
                    (char)0x3D,
                    (char)0x3E,
                    (char)0x3F,
                    (char)0x40,
                    (char)0x5B,
                    (char)0x5C,
                    (char)0x5D,
                    (char)0x5E,
                    (char)0x5F,
                    (char)0x60,
                    (char)0x7B,
                    (char)0x7C,
                    (char)0x7D,
                    (char)0x7E
                };
                // Tokens are tried against the time, day, month and year patterns in that order.
                // Time comes first because the day pattern is not anchored and matches any token
                // containing a digit, so "10:18:14" would otherwise be taken as a day. For
                // example, in "Wed, 09 Jun 2021 10:18:14 GMT", "09" sets the day to 9, "Jun" the
                // month to 6, "2021" the year (the day is already found) and "10:18:14" the time.
                foreach (var dateToken in value.Split(delimiters))
                {
                    if (!foundTime && Regex.IsMatch(dateToken, RegExTime))
                    {
                        // A token that matches the time pattern sets foundTime only if
                        // TryParseAsTime succeeds. The continue keeps that token from also being
                        // tried as a day, month or year.
                        foundTime = TryParseAsTime(dateToken, out hourOfDayValue, out minuteValue, out secondValue);
                        continue;
                    }
                    if (!foundDayOfMonth && Regex.IsMatch(dateToken, RegExDayOfMonth))
                    {
                        foundDayOfMonth = TryParseAsDayOfMonth(dateToken, out dayOfMonthValue);
                        continue;
                    }
                    if (!foundMonth && Regex.IsMatch(dateToken, RegExMonth, RegexOptions.IgnoreCase))
                    {
                        foundMonth = TryParseAsMonth(dateToken, out monthValue);
                        continue;
                    }
                    if (!foundYear && Regex.IsMatch(dateToken, RegExYear))
                    {
                        foundYear = TryParseAsYear(dateToken, out yearValue);
                        continue;
                    }
                }
                // Two-digit years are widened: 70–99 become 1970–1999, and 0–69 become 2000–2069,
                // so "98" gives 1998 and "21" gives 2021. Four-digit years are left alone. A year
                // that was never found stays 0 and becomes 2000, but foundYear still being false
                // rejects the date below.
                if (yearValue >= 70 && yearValue <= 99)
                    yearValue += 1900;
                if (yearValue >= 0 && yearValue <= 69)
                    yearValue += 2000;

                // Any missing component makes the date invalid. The range checks then reject a day
                // outside 1–31, a year before 1601, and time fields past 23:59:59. A month of 0 is
                // not tested here; it fails in the DateTime constructor instead.
                var outOfRange = !foundDayOfMonth || !foundMonth || !foundYear || !foundTime;
                outOfRange = outOfRange || dayOfMonthValue < 1 || dayOfMonthValue > 31;
                outOfRange = outOfRange || yearValue < 1601;
                outOfRange = outOfRange || monthValue > 12;
                outOfRange = outOfRange || hourOfDayValue > 23;
                outOfRange = outOfRange || minuteValue > 59;
                outOfRange = outOfRange || secondValue > 59;

                // The constructor catches dates that pass the separate range checks but do not
                // exist, such as 30 Feb or 31 Apr, by throwing, which marks the date out of range.
                // A date built here is always in UTC.
                try
                {
                    cookieDate = new DateTime(yearValue, monthValue, dayOfMonthValue, hourOfDayValue, minuteValue, secondValue, DateTimeKind.Utc);
                }
                catch
                {
                    outOfRange = true;
                }

                // cookieDate can already hold a value even when the result is false. For example,
                // when everything but the time was found, midnight is built and then rejected by
                // foundTime, so callers must rely on the return value.
                result = !outOfRange;
            }
            return result;
        }
        /// <summary>
        /// Determines if a string is a valid encoded time. [5.2.1 paragraph 2]
        /// </summary>
        /// <param name="dateToken">A string to evaluate as a valid encoded time.</param>
        /// <param name="hourValue">Encoded hour value.</param>
        /// <param name="minuteValue">Encoded minute value.</param>
        /// <param name="secondValue">Encoded second value.</param>
        public static bool TryParseAsTime(string dateToken, out int hourValue, out int minuteValue, out int secondValue)
        {
            var result = false;

            // All three outputs are zeroed first, so a false return still leaves defined values.
            hourValue = minuteValue = secondValue = 0;
            if(dateToken != null)
            {
                // On a match, the token is split on ':' and the first three parts are read as
                // hour, minute and second; "08:05:09" gives 8, 5 and 9. Range limits are left to
                // TryParseAsCookieDate.
                result = Regex.IsMatch(dateToken, RegExTime);
                if (result)
                {
                    var times = dateToken.Split(':');
                    hourValue = Int32.Parse(times[0]);
                    minuteValue = Int32.Parse(times[1]);
                    secondValue = Int32.Parse(times[2]);
                }
            }
            return result;
        }
        /// <summary>
        /// Determines if a string is a valid decimal integer between 1 and 31, both inclusive. [5.2.1 paragraph 3]
        /// </summary>
        /// <param name="dateToken">A string to evaluate as a valid encoded day of month.</param>
        /// <param name="dayOfMonthValue">Encoded day of month value.</param>
        public static bool TryParseAsDayOfMonth(string dateToken, out int dayOfMonthValue)
        {
            var result = false;

            // Zero is the value left behind for a null or non-matching token.
            dayOfMonthValue = 0;
            if (dateToken != null)
            {
                result = Regex.IsMatch(dateToken, RegExDayOfMonth);
                if (result)
                {
                    // The whole token is parsed as the day. The 1–31 range is enforced by
                    // TryParseAsCookieDate, not here, so "45" returns true with 45.
                    dayOfMonthValue = Int32.Parse(dateToken);
                }
            }
            return result;
        }
        /// <summary>
        /// Determines if a string is one of the 12 three-character abbreviations of the english month names. [5.2.1 paragraph 4]
        /// </summary>
        /// <param name="dateToken">A string to evaluate as a valid encoded month.</param>
        /// <param name="monthValue">Encoded month value.</param>
        public static bool TryParseAsMonth(string dateToken, out int monthValue)
        {
            var result = false;

            monthValue = 0;
            if (dateToken != null)
            {
                // The pattern accepts only the bare three-letter name in any letter case, so "Jun"
                // and "JUN" match while "June" does not.
                result = Regex.IsMatch(dateToken, RegExMonth, RegexOptions.IgnoreCase);
                if (result)
                {
                    // Because the pattern ensures exactly three letters, the first three
                    // characters, lowercased invariantly, select the month number from 1 to 12.
                    switch (dateToken.Substring(0, 3).ToLowerInvariant())
                    {
                        case "jan":
                            monthValue = 1;
                            break;
                        case "feb":
                            monthValue = 2;
                            break;
                        case "mar":
                            monthValue = 3;
                            break;
                        case "apr":
                            monthValue = 4;
                            break;
                        case "may":
                            monthValue = 5;
                            break;
                        case "jun":
                            monthValue = 6;
                            break;
                        case "jul":
                            monthValue = 7;
                            break;
                        case "aug":
                            monthValue = 8;
                            break;
                        case "sep":
                            monthValue = 9;
                            break;
                        case "oct":
                            monthValue = 10;
                            break;
                        case "nov":
                            monthValue = 11;
                            break;
                        case "dec":
                            monthValue = 12;
                            break;
                        default:
                            // obviously, just logically, this should never happen
                            break;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Determines if a string is a valid decimal integer greater or equal to 1601. [5.2.1 paragraph 5]
        /// </summary>
        /// <param name="dateToken">A string to evaluate as a valid encoded year.</param>
        /// <param name="yearValue">Encoded year value.</param>
        public static bool TryParseAsYear(string dateToken, out int yearValue)
        {
            var result = false;

            yearValue = 0;
            if (dateToken != null)
            {
                result = Regex.IsMatch(dateToken, RegExYear);
                if (result)
                {
                    // As with the day, the whole token is parsed. Two-digit widening and the 1601
                    // lower bound are applied by TryParseAsCookieDate, so "21" returns true here
                    // with 21.
                    yearValue = Int32.Parse(dateToken);
                }
            }
            return result;
        }

        /// <summary>
        /// Computes the canonicalized host name as per [5.1.2].
        /// </summary>
        /// <param name="uri">The URI from which to extract the host.</param>
        public static string GetCanonicalizedHostName(Uri uri)
        {
            // A null URI throws; CreateCookie and GetCookieListForRequest both go through here, so
            // both need a request URI.
            if (uri == null)
                throw new ArgumentNullException("uri");

            // DnsSafeHost gives the host without port, and for IPv6 without the surrounding
            // brackets. This is the form that DomainMatches and host-only comparisons work with.
            return uri.DnsSafeHost;
        }
        /// <summary>
        /// Determines of the domain-string string domain-matches the A-string. [5.1.3]
        /// </summary>
        /// <param name="domainString">A value of type string from which to extract a SLD and a TLD.</param>
        /// <param name="aString">A value of type string to attempt to match against the extracted SLD and TLD.</param>
        public static bool DomainMatches(string domainString, string aString)
        {
            var result = false;

            // A null in either argument gives false rather than an exception.
            if(domainString != null && aString != null)
            {
                result = (domainString == aString                                                       // both (literal) strings are domain-matching
                          || (aString.EndsWith(domainString)                                            // or the A-string ends with the domain-string...
                              && aString[aString.LastIndexOf(domainString) - 1] == '.'                  // and the A-string has a full stop preceding the domain-string...
                              && IsHostName(aString)))                                                  // and the A-string is not an IP address.
                ;
            }
            return result;
        }
        /// <summary>
        /// Computes the default path for a given request-uri. [5.1.4]
        /// </summary>
        /// <param name="requestUri">An request-uri from which to extract the default path, as per [5.1.4].</param>
        public static string GetDefaultPath(Uri requestUri)
        {
            // get the path of the request-uri as per defined in [3.3 paragraph 5]
            // our absolute_URI builder is slightly different
            // because VALID Authority chars are defined as:
            // authority = [ userinfo "@" ] host [ ":" port ]
            // userinfo = * ( unreserved / pct-encoded / sub-delims / ":" )
            // which is not the same userinfo defined in [3.1 paragraph 8]
            string result = string.Format("{0}://{1}", requestUri.Scheme, requestUri.DnsSafeHost);
            result = requestUri.OriginalString.Substring(result.Length);
            if (string.IsNullOrEmpty(requestUri.Query) == false)
            {
                // The text is cut at the first occurrence of the query, so "/a/b/c?x=1" becomes
                // "/a/b/c".
                result = result.Substring(0, result.IndexOf(requestUri.Query));
            }

            // if empty, yield "/" as per [5.1.4 paragraph 2].
            if (result == string.Empty || !result.StartsWith("/"))
            {
                result = "/";
            }
            // if that part of the uri-path is the uri-path itself (which means there are no nested segments), yield "/" [5.1.4 paragraph 2].
            // or if there's only one separator character, which means there's only on path segment (which means there are no nested segments)
            // yield "/" [5.1.4 paragraph 2].
            else if (result.ToCharArray().Count(c => c == '/') <= 1)
            {
                // A single slash means only one segment, so "/a" yields "/".
                result = "/";
            }
            // otherwise yield part of the uri-path as defined in [5.1.4 paragraph 2].
            else
            {
                // Otherwise the last segment is dropped with no trailing slash kept: "/a/b/c"
                // gives "/a/b", and "/a/b/" also gives "/a/b".
                result = result.Substring(0, result.LastIndexOf('/'));
            }
            return result;
        }
        /// <summary>
        /// Determines whether an URI path-matches a cookies path according to the path-match algorithm. [5.1.4]
        /// </summary>
        /// <param name="requestPath">A request-path to evaluate for matching a cookie-path.</param>
        /// <param name="cookiePath">A cookie-path to match a request-path against.</param>
        public static bool PathMatches(string requestPath, string cookiePath)
        {
            // Both paths are required; null throws instead of returning false.
            if (requestPath == null)
                throw new ArgumentNullException("requestPath");
            if (cookiePath == null)
                throw new ArgumentNullException("cookiePath");

            // cookie-path identical to request-path
            var result = (cookiePath == requestPath);
            // When the cookie path ends with '/', a prefix is enough: cookie path "/" matches
            // "/anything", and "/docs/" matches "/docs/web".
            if (!result)
            {
                // cookie-path is a prefix of request-path
                result = requestPath.StartsWith(cookiePath);
                if (result)
                {
                    // it ends with \ so we're done
                    result = cookiePath.EndsWith("/");
                }
            }
            // Otherwise the character right after the prefix in the request path must be '/', so
            // cookie path "/docs" matches "/docs/web" but not "/docsx".
            if (!result)
            {
                // cookie-path is a prefix of request-path
                result = requestPath.StartsWith(cookiePath);
                if (result)
                {
                    // and the first character NOT included in the cookie-path part of the request-path.
                    result = (requestPath[cookiePath.Length] == '/');
                }
            }
            return result;
        }

        /// <summary>
        /// Selects all attributes of a cookie with a given name, regardless of case.
        /// </summary>
        /// <param name="avs">The list of attribute-value pairs of the cookie.</param>
        /// <param name="attributeName">The name of the attributes to select.</param>
        private static List<AttributeValuePair<string>> FindAttributes(List<AttributeValuePair<string>> avs, string attributeName)
        {
            // A null list yields null, while a list with no matching name yields an empty list;
            // the callers map both to a null attribute.
            if (avs == null)
                return null;

            // Names are compared whole and case-insensitively, so "max-age" is found as "Max-Age",
            // but " Max-Age" with a leading space is not.
            return avs.FindAll(avp => string.Compare(attributeName, avp.Name, StringComparison.OrdinalIgnoreCase) == 0);
        }

        /// <summary>
        /// Locate the Expires attribute of a cookie.
        /// </summary>
        /// <param name="avs">The list of attribute-value pairs of the cookie.</param>
        public static AttributeValuePair<DateTime> GetExpiresAttribute(List<AttributeValuePair<string>> avs)
        {
            var expiresAttributes = GetExpiresAttributes(avs);
            if (expiresAttributes == null)
                return null;

            // Only the first Expires attribute counts. Every entry is parsed first, so an
            // unparseable first Expires gives null here even when a later one is valid, and
            // CreateCookie then goes on as if no Expires were present.
            return expiresAttributes.FirstOrDefault();
        }
        /// <summary>
        /// Locate all the Expires attribute of a cookie.
        /// </summary>
        /// <remarks>All Expires attributes are returned, for they all need to have a syntax check.</remarks>
        private static List<AttributeValuePair<DateTime>> GetExpiresAttributes(List<AttributeValuePair<string>> avs)
        {
            List<AttributeValuePair<DateTime>>  result = null;
            var expiresAttributes = FindAttributes(avs, "Expires");
            if (expiresAttributes != null)
            {
                // Every Expires entry is parsed. Entries that fail TryParseAsCookieDate stay in
                // the list as null, keeping positions aligned with the source attributes.
                result = expiresAttributes.Select(av => ParseExpiresAttribute(av)).ToList();
            }
            return result;
        }
        private static AttributeValuePair<DateTime> ParseExpiresAttribute(AttributeValuePair<string> av)
        {
            AttributeValuePair<DateTime>    result = null;
            DateTime? dt;
            // A bare "Expires" has a null value, which TryParseAsCookieDate rejects, so it yields
            // null like any other unparseable date.
            if(TryParseAsCookieDate(av.Value, out dt))
            {
                result = new AttributeValuePair<DateTime>(av.Name, dt.Value);
            }
            return result;
        }

        /// <summary>
        /// Determines if an unparsed value is a valid unsigned integer.
        /// This method is specifically implemented to work around
        /// the fact that P#'s CLR does not implement TryParse on the
        /// nullable value types (ex: ulong?) but rather on the
        /// non-nullable value types (ex: uint).
        /// </summary>
        public static bool TryParseAsUInt(string value, out uint? result)
        {
            result = null;
            uint testAndConvert;
            // UInt32.TryParse fails for negative numbers, non-digits, empty or null strings and
            // values above uint.MaxValue, so "Max-Age=-1" yields false with a null result.
            var returnValue = UInt32.TryParse(value, out testAndConvert);
            if (returnValue)
            {
                result = testAndConvert;
            }
            return returnValue;
        }
        /// <summary>
        /// Locate the Max-Age attribute of a cookie.
        /// </summary>
        /// <param name="avs">The list of attribute-value pairs of the cookie.</param>
        public static AttributeValuePair<DateTime> GetMaxAgeAttribute(List<AttributeValuePair<string>> avs, DateTime currentDateTime)
        {
            // The same first-entry rule as Expires applies; currentDateTime is the base that the
            // delta is added to.
            var result = GetMaxAgeAttributes(avs, currentDateTime);
            if (result == null)
                return null;

            return result.FirstOrDefault();
        }
        /// <summary>
        /// Locate all the Max-Age attributes of a cookie.
        /// </summary>
        /// <remarks>All Max-Age attributes are returned, for they all need to have a syntax check.</remarks>
        private static List<AttributeValuePair<DateTime>> GetMaxAgeAttributes(List<AttributeValuePair<string>> avs, DateTime currentDateTime)
        {
            List<AttributeValuePair<DateTime>> result = null;

            var maxAgeAttributes = FindAttributes(avs, "Max-Age");
            if (maxAgeAttributes != null)
            {
                // Each Max-Age entry is turned into an absolute time against the same
                // currentDateTime, and unparseable entries become null.
                result = maxAgeAttributes.Select(av => ParseMaxAgeAttribute(av, currentDateTime)).ToList();
            }

            return result;
        }
        private static AttributeValuePair<DateTime> ParseMaxAgeAttribute(AttributeValuePair<string> av, DateTime currentTime)
        {
            AttributeValuePair<DateTime> result = null;

            uint? testAndConvert;
            // Only non-negative decimal integers are accepted, so a negative Max-Age gives null
            // here, and CreateCookie falls back to Expires.
            if (TryParseAsUInt(av.Value, out testAndConvert)) // [4.1.1 p. 26]
            {
                DateTime retainUntil;
                var foo = testAndConvert.Value;
                // foo is unsigned, so this branch is taken only for zero, which expires the cookie
                // at once through DateTime.MinValue. Otherwise the seconds are added: a
                // currentTime of 12:00:00 with "Max-Age=3600" gives 13:00:00.
                if (foo <= 0)
                    retainUntil = DateTime.MinValue;
                else
                    retainUntil = currentTime.AddSeconds(foo);
                result = new AttributeValuePair<DateTime>(av.Name, retainUntil);
            }

            return result;
        }
        /// <summary>
        /// Locate the Domain attribute of a cookie.
        /// </summary>
        /// <param name="avs">The list of attribute-value pairs of the cookie.</param>
        public static AttributeValuePair<string> GetDomainAttribute(List<AttributeValuePair<string>> avs)
        {
            var result = GetDomainAttributes(avs);
            if (result == null)
                return null;

            // The first Domain entry decides. The result is null when there is no Domain
            // attribute, or when the first one has no '=' and so no value.
            return result.FirstOrDefault();
        }
        /// <summary>
        /// Locate all the Domain attributes of a cookie.
        /// </summary>
        /// <remarks>All Domain attributes are returned, for they all need to have a syntax check.</remarks>
        private static List<AttributeValuePair<string>> GetDomainAttributes(List<AttributeValuePair<string>> avs)
        {
            List<AttributeValuePair<string>>    result = null;
            var domainAttributes = FindAttributes(avs, "Domain");
            if(domainAttributes != null)
            {
                result = domainAttributes.Select(av => ParseDomainAttribute(av)).ToList();
            }
            return result;
        }
        private static AttributeValuePair<string> ParseDomainAttribute(AttributeValuePair<string> av)
        {
            AttributeValuePair<string>  result = null;

            var value = av.Value;
            // A bare "Domain" without '=' has a null value and yields null, which leaves the
            // cookie host-only.
            if(value != null)
            {
                string retain;
                // "Domain=" is kept as an empty string; CreateCookie treats an empty domain the
                // same as no domain.
                if (value == string.Empty)
                {
                    retain = string.Empty;
                }
                else if (value.StartsWith(".")) // [5.2.3 paragraph 12]
                {
                    // One leading dot is dropped, so ".Example.COM" becomes "Example.COM" here and
                    // "example.com" after lowercasing below.
                    retain = value.Substring(1);
                }
                else
                {
                    retain = value;
                }

                // Lowercasing here is what lets DomainMatches compare using case-sensitive string
                // operations.
                retain = retain.ToLowerInvariant(); // [5.2.3 paragraph 13]
                result = new AttributeValuePair<string>(av.Name, retain);
            }

            return result;
        }
        /// <summary>
        /// Locate the path attribute of a cookie.
        /// </summary>
        /// <param name="avs">The list of attribute-value pairs of the cookie.</param>
        /// <param name="defaultPath">The default path, as defined by [5.1.4], to use in absence of a path attribute.</param>
        public static AttributeValuePair<string> GetPathAttribute(List<AttributeValuePair<string>> avs, string defaultPath)
        {
            var result = GetPathAttributes(avs, defaultPath);
            if (result == null)
                return null;

            // The first Path entry decides. Invalid values are replaced by defaultPath during
            // parsing, so a null result means no Path attribute was present at all.
            return result.FirstOrDefault();
        }
        /// <summary>
        /// Locate all the path attribute of a cookie.
        /// </summary>
        /// <remarks>All Path attributes are returned, for they all need to have a syntax check.</remarks>
        private static List<AttributeValuePair<string>> GetPathAttributes(List<AttributeValuePair<string>> avs, string defaultPath)
        {
            List<AttributeValuePair<string>>    result = null;
            var pathAttributes = FindAttributes(avs, "Path");
            if (pathAttributes != null)
            {
                result = pathAttributes.Select(av => ParsePathAttribute(av, defaultPath)).ToList();
            }
            return result;
        }
        private static AttributeValuePair<string> ParsePathAttribute(AttributeValuePair<string> av, string defaultPath)
        {
            AttributeValuePair<string>  result = null;

            string retain;
            var value = av.Value;
            // Missing, empty or relative values such as "Path=docs" fall back to defaultPath,
            // which GetDefaultPath computes from the request URI.
            if (string.IsNullOrEmpty(value) || !value.StartsWith("/")) // [5.2.3 paragraph 15]
            {
                retain = defaultPath;
            }
            else
            {
                retain = value;
            }
            // Unlike the other attribute parsers, this one never yields null, so any Path
            // attribute that is present produces a path.
            result = new AttributeValuePair<string>(av.Name, retain);

            return result;
        }

        /// <summary>
        /// Locate the Secure attribute of a cookie.
        /// </summary>
        /// <param name="avs">The list of attribute-value pairs of the cookie.</param>
        public static AttributeValuePair GetSecureAttribute(List<AttributeValuePair<string>> avs)
        {
            var result = GetSecureAttributes(avs);
            if (result == null)
                return null;

            // Returns the first Secure entry, or null when the attribute is absent.
            return result.FirstOrDefault();
        }
        /// <summary>
        /// Locate all the Secure attribute of a cookie.
        /// </summary>
        /// <remarks>All Secure attributes are returned, for they all need to have a syntax check.</remarks>
        private static List<AttributeValuePair> GetSecureAttributes(List<AttributeValuePair<string>> avs)
        {
            List<AttributeValuePair> result = null;
            var secureAttributes = FindAttributes(avs, "Secure");
            if (secureAttributes != null)
            {
                result = secureAttributes.Select(av => ParseSecureAttribute(av)).ToList();
            }
            return result;
        }
        private static AttributeValuePair ParseSecureAttribute(AttributeValuePair av)
        {
            // The pair is returned unchanged; a Secure flag has no value to check, so only its
            // presence counts.
            return av;
        }

        /// <summary>
        /// Locate the HttpOnly attribute of a cookie.
        /// </summary>
        /// <param name="avs">The list of attribute-value pairs of the cookie.</param>
        public static AttributeValuePair GetHttpOnlyAttribute(List<AttributeValuePair<string>> avs)
        {
            var result = GetHttpOnlyAttributes(avs);
            if (result == null)
                return null;

            // Returns the first HttpOnly entry, or null when the attribute is absent.
            return result.FirstOrDefault();
        }
        /// <summary>
        /// Locate the HttpOnly attribute of a cookie.
        /// </summary>
        /// <remarks>All HttpOnly attributes are returned, for they all need to have a syntax check.</remarks>
        private static List<AttributeValuePair> GetHttpOnlyAttributes(List<AttributeValuePair<string>> avs)
        {
            List<AttributeValuePair> result = null;
            var httpOnlyAttributes = FindAttributes(avs, "HttpOnly");
            if (httpOnlyAttributes != null)
            {
                result = httpOnlyAttributes.Select(av => ParseHttpOnlyAttribute(av)).ToList();
            }
            return result;
        }
        private static AttributeValuePair ParseHttpOnlyAttribute(AttributeValuePair av)
        {
            // The pair is returned unchanged; as with Secure, only the presence of HttpOnly
            // counts.
            return av;
        }

        /// <summary>
        /// The base composition method that assembles extracted name, value pairs of
        /// cookie as well as their accessor attributes into a cookie.
        /// </summary>
        /// <param name="requestUri">The request uri to extract the canonicalized hostname and default path from.</param>
        /// <param name="name">The name of the cookie.</param>
        /// <param name="value">The value of the cookie.</param>
        /// <param name="attributeValues">The extracted list of cookie accessor attribute name, value pairs.</param>
        /// <param name="currentDateTime">The creation time to assign to the cookie.</param>
        /// <param name="publicSuffixesToReject">An IEnumerable for known public suffixes.</param>
        public static HttpCookie CreateCookie(Uri requestUri, string name, string value, List<AttributeValuePair<string>> attributeValues, DateTime currentDateTime, IEnumerable<string> publicSuffixesToReject)
        {
            HttpCookie cookie = null;

            // An empty list lets the attribute lookups and the LastOrDefault calls below run
            // without null checks.
            if (attributeValues == null)
                attributeValues = new List<AttributeValuePair<string>>(0);

            // Creation and last access times both start at currentDateTime. SortCookieList later
            // uses the creation time to order cookies whose paths are equally long.
            cookie = new HttpCookie(name, value)
            {
                Attributes = attributeValues,
                CreationTime = currentDateTime,
                LastAccessTime = currentDateTime,
            };

            AttributeValuePair av;
            AttributeValuePair<DateTime> avdt;

            // Try Max-Age first, which is defined as "more practical" in [5.2.2 paragraph 3]
            if ((avdt = GetMaxAgeAttribute(attributeValues, currentDateTime)) != null)
            {
                // Max-Age takes priority: when both are present and the first Max-Age parses,
                // Expires is never looked at.
                cookie.IsPersistent = true;
                cookie.ExpiryTime = avdt.Value;
            }
            // re-try with Expires
            else if ((avdt = GetExpiresAttribute(attributeValues)) != null)
            {
                // Expires is consulted only when there is no usable first Max-Age.
                cookie.IsPersistent = true;
                cookie.ExpiryTime = avdt.Value;
            }
            else
            {
                // With neither attribute, the cookie is a session cookie, and its expiry is set to
                // the latest representable time.
                cookie.IsPersistent = false;
                cookie.ExpiryTime = DateTime.MaxValue;
            }

            AttributeValuePair<string> avs;
            AttributeValuePair<string> avsd = GetDomainAttribute(attributeValues);
            string domain;
            if(avsd != null)
            {
                domain = avsd.Value;
            }
            else
            {
                // A missing Domain attribute is represented as an empty string, which leads to a
                // host-only cookie below.
                domain = string.Empty;
            }
            var canonicalizedHostName = GetCanonicalizedHostName(requestUri);
            // The public suffix test is an exact, case-insensitive equality, not a suffix search.
            // With "com" in the list, Domain=com sent by "example.com" rejects the cookie, while
            // the same attribute sent by the host "com" turns into a host-only cookie.
            if (publicSuffixesToReject != null && IsPublicSuffix(publicSuffixesToReject, domain))
            {
                if (domain == canonicalizedHostName)
                    domain = string.Empty;
                else
                    return null;
            }

            if (!string.IsNullOrEmpty(domain))
            {
                // terminate if no match
                if (!DomainMatches(domain, canonicalizedHostName))
                    return null;

                cookie.IsHostOnly = false;
                cookie.Domain = domain;
            }
            else
            {
                // Host-only cookies store the canonicalized request host as their domain.
                // IsCookieApplicable later compares it by exact equality.
                cookie.IsHostOnly = true;
                cookie.Domain = canonicalizedHostName;
            }

            // The default path is computed even when a Path attribute exists, because
            // ParsePathAttribute substitutes it for an empty or relative Path value.
            var defaultPath = GetDefaultPath(requestUri);
            if ((avs = GetPathAttribute(attributeValues, defaultPath)) != null)
            {
                cookie.Path = avs.Value;
            }
            else
            {
                cookie.Path = defaultPath;
            }

            // Secure and HttpOnly are read from the last matching entry directly. For a flag only
            // presence matters, so first and last give the same answer.
            av = attributeValues.LastOrDefault(t => string.Equals(t.Name, "Secure", StringComparison.OrdinalIgnoreCase));
            if (av != null)
            {
                cookie.IsSecureOnly = true;
            }
            else
            {
                cookie.IsSecureOnly = false;
            }

            av = attributeValues.LastOrDefault(t => string.Equals(t.Name, "HttpOnly", StringComparison.OrdinalIgnoreCase));
            if(av != null)
            {
                cookie.IsHttpOnly = true;
            }
            else
            {
                cookie.IsHttpOnly = false;
            }

            // A cookie marked HttpOnly is rejected unless the request scheme begins with "http",
            // case-insensitively, which accepts both http and https.
            if(cookie.IsHttpOnly)
            {
                // malformation [3.2.2]
                if (!requestUri.Scheme.StartsWith("http", StringComparison.OrdinalIgnoreCase))
                    return null;
            }

            // The cookie carries the full raw attribute list as its Attributes, including names
            // that none of the lookups above recognise.
            return cookie;
        }

        /// <summary>
        /// Looks up a public suffix that the domain attribute domain-matches.
        /// </summary>
        /// <param name="publicSuffixes">The known public suffixes.</param>
        /// <param name="domainAttribute">The value of the cookie's domain attribute.</param>
        public static bool IsPublicSuffix(IEnumerable<string> publicSuffixes, string domainAttribute)
        {
            // A null in either argument gives false.
            if (publicSuffixes != null && domainAttribute != null)
            {
                // Equality is checked against each entry in turn, so the whole enumerable may be
                // walked for a domain that is not listed.
                return publicSuffixes.Any(publicSuffix => string.Equals(publicSuffix, domainAttribute, StringComparison.OrdinalIgnoreCase));
            }
            return false;
        }

        //-------//
        // Proxy //
        //-------//

        /// <summary>
        /// Determines whether a string is a valid representation of a full header of type "Cookie".
        /// </summary>
        /// <param name="cookieHeader">The full header string representation.</param>
        /// <param name="cookieString">The opacified part of a Cookie header representing the cookie-string. [4.2]</param>
        public static bool TryParseAsCookieHeader(string cookieHeader, out string cookieString)
        {
            var result = false;

            try
            {
                var prefix = string.Format("{0}: ", CookieHeaderName);
                // The same case-sensitive, single-space prefix rule applies as in
                // TryParseAsSetCookieHeader; "Set-Cookie: a=b" does not match, since it does not
                // start with "Cookie: ".
                if(result = cookieHeader.StartsWith(prefix))
                {
                    cookieString = cookieHeader.Substring(prefix.Length);
                }
                else
                {
                    cookieString = null;
                }
            }
            catch
            {
                // A null header string lands here through the exception from StartsWith.
                result = false;
                cookieString = null;
            }

            return result;
        }

        /// <summary>
        /// Orders the cookies [5.3 paragraph 6], updates the last access time [5.3 paragraph 7],
        /// and produces the cookie-string [4.2].
        /// </summary>
        /// <param name="request">The request to which the cookie string should be added as header.</param>
        /// <param name="cookieStore">The store to select the cookies from.</param>
        /// <param name="currentDateTime">The current moment in time.</param>
        public static string GetCookieString(HttpRequest request, ICookieStore cookieStore, DateTime currentDateTime)
        {
            // The steps run in a fixed order: filter, then sort, then stamp the last access time
            // on exactly the cookies that will be sent.
            IList<HttpCookie> cookieList = GetCookieListForRequest(request, cookieStore);
            // A null list passes straight through sorting and serialization, giving a null cookie
            // string.
            cookieList = SortCookieList(cookieList);
            if(cookieList != null)
            {
                foreach(var cookie in cookieList)
                {
                    // HttpCookie is a reference type, so the access time is set on the very
                    // instances the store returned.
                    UpdateLastAccessTime(cookie, currentDateTime);
                }
            }
            return SerializeCookieList(cookieList);
        }

        //-----------------//
        // Kind Predicates //
        //-----------------//

        /// <summary>
        /// Predicate indicating whether a string is a valid IPv4 address.
        /// </summary>
        /// <param name="value">The value to evaluate as IPv4 address.</param>
        [Obsolete("Will be removed once smell is removed from RFC2616.")]
        public static bool IsIPv4Address(string value)
        {
            // Uri.CheckHostName decides the classification, so only a string it reports as IPv4
            // counts.
            return Uri.CheckHostName(value) == UriHostNameType.IPv4;
        }
        /// <summary>
        /// Predicate indicating whether a string is a valid IPv6 address.
        /// </summary>
        /// <param name="value">The value to evaluate as IPv6 address.</param>
        [Obsolete("Will be removed once smell is removed from RFC2616.")]
        public static bool IsIPv6Address(string value)
        {
            // Uri.CheckHostName decides the classification, so only a string it reports as IPv6
            // counts.
            return Uri.CheckHostName(value) == UriHostNameType.IPv6;
        }
        /// <summary>
        /// Predicate indicating whether a string is a valid IPv6 address or IPv4 address.
        /// </summary>
        /// <param name="value">The value to evaluate as IP address.</param>
        public static bool IsIPAddress(string value)
        {
            // True when either predicate accepts the string.
            return (IsIPv4Address(value) || IsIPv6Address(value));
        }
        /// <summary>
        /// Predicate indicating that a string is a valid host name.
        /// </summary>
        /// <param name="value">The string value to evaluate as a DNS host name.</param>
        public static bool IsHostName(string value)
        {
            // Only names that Uri.CheckHostName classifies as Dns qualify, so IP addresses and
            // empty or malformed strings give false. DomainMatches relies on this to keep suffix
            // matching away from IP addresses.
            return Uri.CheckHostName(value) == UriHostNameType.Dns;
        }
        /// <summary>
        /// Determines whether a request was sent over a secure protocol (https).
        /// </summary>
        /// <param name="request">The request to evaluate for protocol security.</param>
        public static bool IsSecureProtocol(HttpRequest request)
        {
            // A null request throws, and only the https scheme, compared case-insensitively,
            // counts as secure.
            if (request == null)
                throw new ArgumentNullException("request");

            // the only accepted secure protocol is https.
            return (string.Compare("https", request.Uri.Scheme, StringComparison.OrdinalIgnoreCase) == 0);
        }

        /// <summary>
        /// Builds a raw list of cookies from a list of cookies which are applicable to the request.
        /// </summary>
        /// <param name="request">The request for which the acceptable cookies should be returned.</param>
        /// <param name="cookieStore">The store to select the cookies from.</param>
        public static IList<HttpCookie> GetCookieListForRequest(HttpRequest request, ICookieStore cookieStore)
        {
            IList<HttpCookie>   result = null;

            if(request != null && cookieStore != null)
            {
                // Security, host and path are worked out once and reused for every stored cookie.
                var isSecureProtocol = IsSecureProtocol(request);
                var canonicalizedRequestHost = GetCanonicalizedHostName(request.Uri);
                // AbsolutePath leaves out the query and fragment, which is the form PathMatches
                // compares against.
                var requestPath = request.Uri.AbsolutePath;
                var cookies = cookieStore.GetCookies();
                if(cookies != null)
                {
                    // The result can be an empty list when no cookie applies; it is null only when
                    // an argument or the store's collection is null.
                    result = cookies.Where(cookie => IsCookieApplicable(cookie, isSecureProtocol, canonicalizedRequestHost, requestPath)).ToList();
                }
            }

            return result;
        }
        /// <summary>
        /// Determines whether a cookie is applicable for a given request by evaluating
        /// the following: [5.1.3], [5.1.4], [5.3 paragraph 1], and [5.3 paragraph 2].
        /// </summary>
        /// <param name="request">The request for which to evaluate the applicability of a cookie.</param>
        /// <param name="cookie">The cookie object to evaluate on the request for applicability.</param>
        public static bool IsCookieApplicableForRequest(HttpRequest request, HttpCookie cookie)
        {
            // Unlike IsSecureProtocol, null inputs give false here instead of throwing.
            if (request == null || cookie == null)
                return false;

            var isSecureProtocol = IsSecureProtocol(request);
            var canonicalizedRequestHost = GetCanonicalizedHostName(request.Uri);
            var requestPath = request.Uri.AbsolutePath;
            return IsCookieApplicable(cookie, isSecureProtocol, canonicalizedRequestHost, requestPath);
        }
        /// <summary>
        /// Determines whether a cookie is applicable for a given request by evaluating
        /// the following: [5.1.3], [5.1.4], [5.3 paragraph 1], and [5.3 paragraph 2].
        /// </summary>
        /// <param name="cookie">The cookie object to evaluate on the request for applicability.</param>
        /// <param name="isSecureProtocol">Determine whether the request is using a secure protocol (https).</param>
        /// <param name="canonicalizedRequestHost">The canonicalized request host name. [5.1.2]</param>
        /// <param name="requestPath">The request path</param>
        public static bool IsCookieApplicable(HttpCookie cookie, bool isSecureProtocol, string canonicalizedRequestHost, string requestPath)
        {
            if (cookie == null)
                return false;

            // [5.3 paragraph 1] or [5.3 paragraph 2]
            var result = cookie.IsHostOnly && canonicalizedRequestHost == cookie.Domain                 // host-only-flag is true and the canonicalized request-host is identical to the cookie's domain
                    || (!cookie.IsHostOnly && DomainMatches(cookie.Domain, canonicalizedRequestHost))   //   or host-only-flag is false and the canonicalized request-host domain-matches the cookie's domain
                ;
            if (result)
            {
                // and
                result = PathMatches(requestPath, cookie.Path);                                         // [4.7 paragraph 4] the request-path path-matches the cookie-path [5.1.4].
            }
            // A secure-only cookie is withheld from requests whose scheme is not https.
            if (result)
            {
                // and
                result = !cookie.IsSecureOnly || isSecureProtocol;                                      // the cookie is not secure-only, or the request uses a secure protocol.
            }
            // The checks run in the order domain, path, security, emptiness and stop at the first
            // failure, so IsEmpty is called only for cookies that passed the rest.
            if (result)
            {
                // and
                result = !cookie.IsEmpty();                                                             // it isn't an empty cookie.
            }

            return result;
        }
        /// <summary>
        /// Sorts a list of cookies as defined in [5.3 paragraph 6]
        /// </summary>
        /// <param name="cookies">The list of cookies to sort.</param>
        public static IList<HttpCookie> SortCookieList(IList<HttpCookie> cookies)
        {
            IList<HttpCookie>   result = null;

            if(cookies != null)
            {
                // Longer paths come first, and equal lengths fall back to the earlier creation
                // time. For example, "/a/b" precedes "/a", and two cookies on "/" come oldest
                // first. LINQ ordering is stable, so cookies with equal path length and time keep
                // their store order.
                result = cookies.OrderByDescending(cookie => cookie.Path.Length).ThenBy(cookie => cookie.CreationTime).ToList();
            }

            return result;
        }
        /// <summary>
        /// Updates the last access time of a cookie.
        /// </summary>
        /// <param name="cookie">The cookie from which to update the access time.</param>
        /// <param name="currentDateTime">The current moment in time.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="cookie"/> is <c>NULL</c>.</exception>
        public static void UpdateLastAccessTime(HttpCookie cookie, DateTime currentDateTime)
        {
            // A null cookie throws rather than being skipped; GetCookieString only passes cookies
            // from the filtered list.
            if (cookie == null)
                throw new ArgumentNullException("cookie");

            cookie.LastAccessTime = currentDateTime;
        }
        /// <summary>
        /// Serializes a list of cookies as the body of a "Cookie" header according to [4.2].
        /// </summary>
        /// <param name="cookies">The list of cookies to serialize.</param>
        public static string SerializeCookieList(IList<HttpCookie> cookies)
        {
            string result = null;

            // Null or empty input gives null rather than an empty string, so an empty list and no
            // list look the same to the caller.
            if (cookies != null && cookies.Count != 0)
            {
                var serialization = new StringBuilder();

                for (int index = 0; index < cookies.Count; index++)
                {
                    var cookie = cookies[index];
                    // The separator is added after every cookie except the last, so two cookies
                    // serialize as "a=1; b=2" with no trailing separator.
                    bool keepAppending = (index != cookies.Count - 1);

                    // Only name and value are written; attributes such as Path or Domain never
                    // appear in the output, and values are written as stored, without quoting.
                    serialization.AppendFormat("{0}={1}{2}", cookie.Name, cookie.Value, (keepAppending ? "; " : string.Empty));
                }

                if (serialization.Length != 0)
                {
                    result = serialization.ToString();
                }
            }

            return result;
        }
    }
}
