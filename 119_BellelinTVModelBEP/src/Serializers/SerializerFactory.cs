/*
 * Publishes the private singleton serializers through the ISerializer interface, so callers use
 * them without seeing their concrete types. The extension method renames an element in place and
 * returns it, which lets the serializers rename a BTA serializer's output inline while building
 * their XML.
 */
using Bellelin.Core.Serialization;
using System.Xml.Linq;
using Bellelin.TV.Model.BEP;

namespace Bellelin.TV.Model.BEP.Serializers
{
    public static class SerializerFactory
    {
        /// <summary>
        /// Each property returns the same singleton on every access, so callers share one
        /// serializer per type.
        /// </summary>
        public static ISerializer<BEPAccountIdentifier, XElement> BEPAccountIdentifierXmlSerializer { get => BEPAccountIdentifierSerializer.Instance; }
        public static ISerializer<BEPClientIdentifier, XElement> BEPClientIdentifierXmlSerializer { get => BEPClientIdentifierSerializer.Instance; }
        public static ISerializer<BEPDownloadIdentifier, XElement> BEPDownloadIdentifierXmlSerializer { get => BEPDownloadIdentifierSerializer.Instance; }
        public static ISerializer<BEPVodIdentifier, XElement> BEPVodIdentifierXmlSerializer { get => BEPVodIdentifierSerializer.Instance; }

        /// <summary>
        /// Forwards to a string serializer for the general VodIdentifier type.
        /// </summary>
        public static ISerializer<VodIdentifier, string> VodIdentifierStringSerializer { get => TV.Model.Serializers.VodIdentifierToStringSerializer.Instance; }
    }

    static class XmlExtensions
    {
        // NO Replace with SetElementValue, Creates redundant element
        public static XElement SetElementName(this XElement element, string elementName)
        {
            // Renames the element in place, keeping its content and attributes, and returns the
            // same element so the call can be nested inside an XElement constructor.
            element.Name = elementName;
            return element;
        }
    }
}
