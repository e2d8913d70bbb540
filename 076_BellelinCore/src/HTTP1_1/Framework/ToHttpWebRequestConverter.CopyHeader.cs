using System;
using System.Globalization;
using System.Net;

namespace Bellelin.Core.HTTP1_1.Framework
{
    public partial class ToHttpWebRequestConverter
    {
        /// <summary>
        /// Copies one header onto the web request. HttpWebRequest refuses the restricted headers
        /// in its header collection and takes them through its own properties instead; every other
        /// header is added to the collection (a repeated name gets its values comma-joined).
        /// </summary>
        protected virtual void CopyHeader(HttpHeader header, HttpWebRequest destination)
        {
            if (header == null)
                return;

            var name = header.FieldName.Value;
            var value = header.FieldValue ?? String.Empty;

            switch (name.ToLowerInvariant())
            {
                case "accept":
                    destination.Accept = value;
                    break;
                case "connection":
                    // "keep-alive" and "close" are governed by KeepAlive; other tokens go through
                    // the property.
                    if (String.Equals(value, "keep-alive", StringComparison.OrdinalIgnoreCase))
                        destination.KeepAlive = true;
                    else if (String.Equals(value, "close", StringComparison.OrdinalIgnoreCase))
                        destination.KeepAlive = false;
                    else
                        destination.Connection = value;
                    break;
                case "content-length":
                    destination.ContentLength = Int64.Parse(value, NumberStyles.None, CultureInfo.InvariantCulture);
                    break;
                case "content-type":
                    destination.ContentType = value;
                    break;
                case "date":
                    destination.Date = DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
                    break;
                case "expect":
                    // "100-continue" is set by the framework itself and may not be passed on.
                    if (!String.Equals(value, "100-continue", StringComparison.OrdinalIgnoreCase))
                        destination.Expect = value;
                    break;
                case "host":
                    destination.Host = value;
                    break;
                case "if-modified-since":
                    destination.IfModifiedSince = DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
                    break;
                case "referer":
                    destination.Referer = value;
                    break;
                case "transfer-encoding":
                    // Only "chunked" is expressed by SendChunked; other codings go through the
                    // property, which needs SendChunked as well.
                    destination.SendChunked = true;
                    if (!String.Equals(value, "chunked", StringComparison.OrdinalIgnoreCase))
                        destination.TransferEncoding = value;
                    break;
                case "user-agent":
                    destination.UserAgent = value;
                    break;
                default:
                    destination.Headers.Add(name, value);
                    break;
            }
        }
    }
}
