/*
 * Builds an absolute base URI for a BTA server from its Address and from name-value attributes
 * whose names depend on the server Type. The result always ends with a slash.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;
using System;
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Converters
{
    /// <summary>
    /// Converts a BTA server to a valid URI
    /// </summary>
    public class ServerToUriConverter : IConverter<Bellelin.BTA.Model.Server, Uri>
    {
        #region IConverter<BTAServer,Uri> Members
        Uri IConverter<Bellelin.BTA.Model.Server, Uri>.Convert(Bellelin.BTA.Model.Server source)
        {
            return this.Convert(source);
        }

        /// <summary>
        /// Converts the specified BTA server to a valid URI
        /// </summary>
        /// <param name="source">The source BTA server</param>
        /// <returns>The resulting URI</returns>
        protected virtual Uri Convert(Bellelin.BTA.Model.Server source)
        {
            string host = source.Address;

            string portAttributeName = "posterPort";
            string pathAttributeName = "posterPath";
            // The Type comparison is exact and case-sensitive. Every type other than UDC and UBCDN
            // reads the posterPort and posterPath attributes.
            if (source.Type == "UDC")
            {
                portAttributeName = "ServerPortNumber";
                pathAttributeName = "ServerPath";
            }
            else if (source.Type == "UBCDN")
            {
                portAttributeName = "BrokerCDNPort";
                pathAttributeName = "BrokerPublishingPath";
            }

            // Attributes is read without a null check, so both source and its Attributes must be
            // non-null. A missing attribute yields null, which drops that part from the URI.
            var portAttribute = source.Attributes.FirstOrDefault(a => a.Name == portAttributeName)?.Value;
            var pathAttribute = source.Attributes.FirstOrDefault(a => a.Name == pathAttributeName)?.Value;
            var protocolAttribute = source.Attributes.FirstOrDefault(a => a.Name == "Protocol")?.Value;

            // When the Protocol attribute is blank, https is chosen only when the port is exactly
            // "443", and http otherwise.
            var protocol = string.IsNullOrWhiteSpace(protocolAttribute) ? (portAttribute == "443" ? "https" : "http") : protocolAttribute;
            var path = (pathAttribute == null) ? string.Empty : pathAttribute.StartsWith("/") ? pathAttribute.Substring(1) : pathAttribute;
            var portString = (portAttribute == null) ? string.Empty : string.Concat(":", portAttribute);
            var pathString = (pathAttribute == null) ? string.Empty : string.Concat("/", path);

            var uriString = string.Concat(protocol, "://", host, portString, pathString, "/");
            return new Uri($"{uriString}", UriKind.Absolute);
        }
        #endregion
    }
}
