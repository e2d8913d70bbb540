using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using System;
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Converters
{
    /// <summary>
    /// Converts a BTA <see cref="Server"/> object to a <see cref="Uri"/>.
    /// </summary>
    public class ServerToUriConverter : IConverter<Server, Uri>
    {
        /// <summary>
        /// Converts the given <see cref="Server"/> to a <see cref="Uri"/>.
        /// </summary>
        /// <param name="source">The <see cref="Server"/> object to convert.</param>
        /// <returns>The resulting <see cref="Uri"/>.</returns>
        Uri IConverter<Server, Uri>.Convert(Server source)
        {
            return Convert(source);
        }

        /// <summary>
        /// Converts the given <see cref="Server"/> to a <see cref="Uri"/>.
        /// </summary>
        /// <param name="source">The <see cref="Server"/> object to convert.</param>
        /// <returns>The resulting <see cref="Uri"/>.</returns>
        protected virtual Uri Convert(Server source)
        {
            // Unlike ServerConverter, a null source is not handled here; Attributes is also
            // dereferenced without a null check.
            string host = source.Address;

            string portAttributeName = "posterPort";
            string pathAttributeName = "posterPath";
            // UDC servers keep their port and path under different attribute names than poster
            // servers.
            if (source.Type == "UDC")
            {
                portAttributeName = "ServerPortNumber";
                pathAttributeName = "ServerPath";
            }

            string portAttributeValue = source.Attributes
                .FirstOrDefault(a => a.Name == portAttributeName)?.Value;

            string pathAttributeValue = source.Attributes
                .FirstOrDefault(a => a.Name == pathAttributeName)?.Value;

            string protocolAttributeValue = source.Attributes
                .FirstOrDefault(a => a.Name == "Protocol")?.Value;

            var scheme = !string.IsNullOrWhiteSpace(protocolAttributeValue) ? protocolAttributeValue : (portAttributeValue == "443" ? "https" : "http");
            // A missing attribute leaves the part out, but an empty value still adds a bare ":" or
            // "/".
            var port = portAttributeValue == null ? string.Empty : $":{portAttributeValue}";
            var path = pathAttributeValue == null ? string.Empty : $"/{pathAttributeValue}";
            // The trailing slash makes relative image paths resolve under the path rather than
            // replace its last segment.
            var uri = new Uri($"{scheme}://{host}{port}{path}/", UriKind.Absolute);

            return uri;
        }
    }
}
