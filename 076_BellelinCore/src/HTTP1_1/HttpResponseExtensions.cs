/*
 * Filters a response's headers by header type, converting each match to the typed class. The other
 * methods build on that filter to take the first header of a type, gather cookies from every
 * Set-Cookie header, and decode the payload as text. GetHeaders is the shared path: it returns
 * null when Headers is null, and otherwise a list that may be empty, so callers check for null
 * before using it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.Core.HTTP1_1
{
    public static class HttpResponseExtensions
    {
        public static THeader GetHeader<THeader>(this HttpResponse response) where THeader : HttpHeader, new()
        {
            // Null comes back only when Headers is null; an empty list also yields default through
            // FirstOrDefault.
            List<THeader> headers = GetHeaders<THeader>(response);

            if (headers == null)
            {
                return default(THeader);
            }

            return headers.FirstOrDefault();
        }

        public static List<THeader> GetHeaders<THeader>(this HttpResponse response) where THeader : HttpHeader, new()
        {
            List<THeader> result = null;

            if (response.Headers != null)
            {
                THeader dummy = new THeader();

                // The query is lazy, so Count() runs the filter and conversion once and AddRange
                // runs them again, converting each match twice.
                IEnumerable<THeader> headers = response.Headers
                    .Where(h => HttpHeaderExtensions.IsOfSameHeaderType(dummy, h))
                    .Select(h => HttpHeaderExtensions.ConvertToTypedHeaderField<THeader>(h));

                if (headers != null)
                {
                    result = new List<THeader>(headers.Count());
                    result.AddRange(headers);
                }
            }

            return result;
        }

        public static List<HttpCookie> GetCookiesToSet(this HttpResponse response, Uri requestUri, DateTime currentTime, IList<string> publicSuffixesToReject)
        {
            List<HttpCookie> result = null;

            // The result is null when the response has no header list, and an empty list when
            // there are headers but none of them are Set-Cookie.
            List<SetCookieHeader> setCookieHeaders = GetHeaders<SetCookieHeader>(response);

            if (setCookieHeaders != null)
            {
                result = new List<HttpCookie>();

                foreach (SetCookieHeader setCookieHeader in setCookieHeaders)
                {
                    // GetCookies checks each header's cookies against the request URI, the current
                    // time and the rejected public suffixes; a null return adds nothing.
                    IList<HttpCookie> cookies = SetCookieHeaderFieldExtensions.GetCookies(setCookieHeader, requestUri, currentTime, publicSuffixesToReject);

                    if (cookies != null)
                    {
                        result.AddRange(cookies);
                    }
                }
            }

            return result;
        }

        public static string PayloadAsString(this HttpResponse response)
        {
            return HttpPayloadUtility.PayloadAsString(GetHeader<ContentTypeHeader>(response), response.Payload);
        }
    }
}
