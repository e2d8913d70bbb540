/*
 * Converts BEPAllowedSize objects to and from XML by reusing the BTA AllowedSize serializer, so
 * the BTA element sits as the only child of a BEPAllowedSize root element. Deserialize checks the
 * root name, passes the child element to the BTA serializer and wraps the result. Serialize
 * unwraps the contained BTA item and nests its XML under a new root. A null input gives null in
 * both directions, and one shared instance is built from the BTA factory's serializer.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Container;
using Bellelin.Core.Serialization;
using Bellelin.TV.Media.ImagingService.BEP;

namespace Bellelin.TV.Media.BEP.Serializers
{
    using AllowedSize = Bellelin.BTA.Model.AllowedSize;
    internal class BEPAllowedSizeSerializer : BaseSerializer<BEPAllowedSize, XElement>
    {
        public static BEPAllowedSizeSerializer Instance = new BEPAllowedSizeSerializer(Bellelin.BTA.Serializers.SerializerFactory.AllowedSizeXmlSerializer);

        protected override BEPAllowedSize Deserialize(XElement serialized)
        {
            if (serialized == null)
            {
                return null;
            }

            // The string converts to a name with no XML namespace, so an element named
            // BEPAllowedSize inside a namespace fails this check and throws.
            if (serialized.Name != PropertyRoot)
            {
                throw new InvalidOperationException("Please provide an element with the correct name ('" + PropertyRoot + "').");
            }

            return new BEPAllowedSize(_BTAAllowedSizeSerializer.Deserialize(serialized.Element(PropertyAllowedSize)));
        }

        protected override XElement Serialize(BEPAllowedSize instance)
        {
            // The stored BTA object is serialized through the explicit container interface, rather
            // than a new one rebuilt from the uint width and height.
            return instance == null ? null : new XElement(PropertyRoot, _BTAAllowedSizeSerializer.Serialize(((IContainer<AllowedSize>)instance).ContainedItem));
        }

        private BEPAllowedSizeSerializer(ISerializer<AllowedSize, XElement> btaAllowedSizeSerializer)
        {
            _BTAAllowedSizeSerializer = btaAllowedSizeSerializer ?? throw new ArgumentNullException(nameof(btaAllowedSizeSerializer));
        }

        private readonly ISerializer<AllowedSize, XElement> _BTAAllowedSizeSerializer;
        private readonly string PropertyRoot = "BEPAllowedSize";
        private readonly string PropertyAllowedSize = "AllowedSize";
    }
}
