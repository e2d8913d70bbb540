/*
 * Extension helpers that measure a cookie's size in characters, test its expiry against a given
 * time and test whether its unquoted content is empty.
 */
using System;

namespace Bellelin.Core.HTTP1_1
{
    public static class HttpCookieExtensions
    {
        /// <summary>
        /// Determines the size of a cookie by counting the characters of all cookie parts.
        /// </summary>        
        /// <returns>The size of this cookie.</returns>
        public static uint GetSize(this HttpCookie cookie)
        {
            int size = 0;

            size += cookie.Name.Length;
            if (cookie.Value != null)
            {
                size += cookie.Value.Length;
            }

            if(cookie.Attributes != null)
            {
                foreach(AttributeValuePair<string> attr in cookie.Attributes)
                {
                    size += attr.Name.Length;                
                    if(attr.Value != null)
                    { 
                        size += attr.Value.Length;
                    }
                }            
            }
            
            // Example: name "id", value "42" and one attribute Path with value "/" give 2+2+4+1 =
            // 9.
            return (uint)size;
        }

        public static bool IsExpired(this HttpCookie cookie, DateTime dateTime)
        {
            // An ExpiryTime left at DateTime.MinValue means no expiry was set, so such a cookie
            // never counts as expired.
            return (cookie.ExpiryTime != DateTime.MinValue) && (cookie.ExpiryTime < dateTime);
        }

        public static bool IsEmpty(this HttpCookie cookie)
        {
            return string.IsNullOrEmpty(cookie.Octets);
        }
    }
}
