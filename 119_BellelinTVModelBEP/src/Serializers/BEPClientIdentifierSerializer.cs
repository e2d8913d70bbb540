/*
 * Converts a client identifier to XML and back, storing the wrapped registered device under a
 * fixed child name inside a fixed root element. Serialize unwraps the device and delegates its
 * content to the BTA device serializer, and Deserialize checks the root name before delegating
 * back and rebuilding through IdentifierFactory.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.Serializers;
using Bellelin.Core;
using Bellelin.Core.Container;
using Bellelin.Core.Serialization;
using System;
using System.Xml.Linq;

namespace Bellelin.TV.Model.BEP.Serializers
{
    class BEPClientIdentifierSerializer : BaseSerializer<BEPClientIdentifier, XElement>
    {
        public static readonly BEPClientIdentifierSerializer Instance = new BEPClientIdentifierSerializer();

        private readonly string PropertyBEPClientIdentifier = "BEPClientIdentifier";

        private readonly string PropertyRegisteredDevice = "T_RegisteredDevice2";
        private readonly ISerializer<T_RegisteredDevice2, XElement> _RegisterdDeviceSerializer = Bellelin.BTA.Serializers.SerializerFactory.RegisteredDevice2XmlSerializer;

        private BEPClientIdentifierSerializer() { } //Singleton

        protected override XElement Serialize(BEPClientIdentifier instance)
        {
            if (instance == null)
            {
                return null;
            }
            // Assigning to the interface type reaches the explicitly implemented ContainedItem
            // without a cast.
            IContainer<T_RegisteredDevice2> container = instance;
            return new XElement(
                            PropertyBEPClientIdentifier,
                            _RegisterdDeviceSerializer.Serialize(container.ContainedItem).SetElementName(PropertyRegisteredDevice)
                            );
        }

        protected override BEPClientIdentifier Deserialize(XElement instance)
        {
            if (instance == null)
            {
                return null;
            }

            // Only XML carrying the root name Serialize writes is accepted; any other name throws.
            if (instance.Name != PropertyBEPClientIdentifier)
            {
                throw new InvalidOperationException("Please provide an element with the correct name");
            }

            return IdentifierFactory.CreateClientIdentifier(_RegisterdDeviceSerializer.Deserialize(instance.Element(PropertyRegisteredDevice)));
        }
    }
}
