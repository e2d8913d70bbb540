/*
 * Converts VOD identifiers to and from strings by way of XML, handling only the BEP kind.
 * Serialize asks the BEP XML serializer for an element and stamps it with a Serializer attribute
 * naming that serializer; Deserialize parses the string, reads that attribute and hands the
 * element back to the same serializer only when the name matches. One shared instance is exposed,
 * since the constructor is private.
 */
using Bellelin.Core;
using Bellelin.Core.Serialization;
using Bellelin.TV.Model.BEP.Serializers;
using System;
using System.Xml.Linq;

namespace Bellelin.TV.Model.Serializers
{
    internal class VodIdentifierToStringSerializer : BaseSerializer<VodIdentifier, string>
    {
        public static readonly ISerializer<VodIdentifier, string> Instance = new VodIdentifierToStringSerializer();

        private const string PropertyBEPVodIdentifierSerializer = "BEPVodIdentifierXmlSerializer";
        private const string SerializerAttribute = "Serializer";

        private readonly ISerializer<BEP.BEPVodIdentifier, XElement> _BEPVodIdentifierXmlSerializer = SerializerFactory.BEPVodIdentifierXmlSerializer;

        private VodIdentifierToStringSerializer() { }

        protected override VodIdentifier Deserialize(string serialized)
        {
            if (serialized == null)
            {
                throw new ArgumentNullException(nameof(serialized));
            }
            // Empty input is rejected before XElement.Parse, which would otherwise fail on it with
            // an XML error.
            if (serialized == string.Empty)
            {
                throw new ArgumentException($"Unable to deserialize an empty string.");
            }

            var serializedXml = XElement.Parse(serialized);
            var serializerName = serializedXml.Attribute(SerializerAttribute)?.Value;

            // A missing attribute gives null, which fails this check and falls through to the
            // unknown-type error.
            if (serializerName == PropertyBEPVodIdentifierSerializer)
            {
                return _BEPVodIdentifierXmlSerializer.Deserialize(serializedXml);
            }

            throw new ArgumentException($"Unable to deserialize an unknown type of {nameof(VodIdentifier)}.");
        }

        protected override string Serialize(VodIdentifier instance)
        {
            if (instance == null)
            {
                throw new ArgumentNullException(nameof(instance));
            }

            var maybeBepBroadcastProgramIdentifier = instance as BEP.BEPVodIdentifier;

            if (maybeBepBroadcastProgramIdentifier != null)
            {
                var serializedTypeSpecificProperties = _BEPVodIdentifierXmlSerializer.Serialize(maybeBepBroadcastProgramIdentifier);
                // The marker is added after the type-specific serialization so Deserialize can
                // find it; without it the string would not round-trip.
                serializedTypeSpecificProperties.SetAttributeValue(SerializerAttribute, PropertyBEPVodIdentifierSerializer);

                return serializedTypeSpecificProperties.ToString();
            }

            throw new ArgumentException($"Unable to serialize an unknown type of {nameof(VodIdentifier)}.");
        }
    }
}
