/*
 * Converts a VOD download request identifier to and from a single XML element whose name is the
 * constant below and whose text is the identifier value. Null maps to null in both directions. One
 * shared instance exists because the constructor is private, and SerializerFactory hands it out.
 */
using System;

using Bellelin.Core;
using Bellelin.Core.Serialization;
using Bellelin.TV.VodService.Implementation.BEP.Model;

using XElement = System.Xml.Linq.XElement;

namespace Bellelin.TV.VodService.Implementation.BEP.Serializers
{
    /// <summary>
    /// Serializer for serializing and deserializing instances of <see cref="BEPVodDownloadRequestIdentifier"/> to and
    /// from a BEP properYBag XElement.
    /// </summary>
    internal class BEPVodDownloadRequestIdentifierSerializer : BaseSerializer<BEPVodDownloadRequestIdentifier, XElement>
    {
        private const string PropertyBEPVodDownloadRequestIdentifier = "BEPVodDownloadRequestIdentifier";

        /// <summary>
        /// Shared instance of BEPVodDownloadRequestIdentifierSerializer.
        /// </summary>
        public static readonly BEPVodDownloadRequestIdentifierSerializer Instance = new BEPVodDownloadRequestIdentifierSerializer();

        private BEPVodDownloadRequestIdentifierSerializer() { }

        /// <inheritdoc/>
        protected override BEPVodDownloadRequestIdentifier Deserialize(XElement instance)
        {
            if (instance == null)
            {
                return null;
            }

            // The string converts to an XName with no namespace, so an element with the right
            // local name inside a namespace still fails this check.
            if (instance.Name != PropertyBEPVodDownloadRequestIdentifier)
            {
                throw new ArgumentException("Please provide an element with the correct name");
            }

            // Value joins all text under the element, so
            // <BEPVodDownloadRequestIdentifier>abc</BEPVodDownloadRequestIdentifier> gives an
            // identifier with value abc.
            return new BEPVodDownloadRequestIdentifier(instance.Value);
        }

        /// <inheritdoc/>
        protected override XElement Serialize(BEPVodDownloadRequestIdentifier instance)
        {
            if (instance is null)
            {
                return null;
            }

            return new XElement(PropertyBEPVodDownloadRequestIdentifier, instance.Value);
        }
    }
}
