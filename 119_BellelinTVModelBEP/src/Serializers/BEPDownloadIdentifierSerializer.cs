/*
 * Stores a download identifier in XML by first turning its download URL response content into JSON
 * and then placing the JSON text as the value of a named child element. Deserialize reads that
 * text back, parses it into a JsonObject and hands it to the same JSON serializer before
 * rebuilding the identifier through IdentifierFactory. The XML therefore only carries a string,
 * and the JSON serializer alone defines the content's format.
 */
using Bellelin.Core;
using Bellelin.Core.Serialization;
using System;
using System.Xml.Linq;
using SELTEREL.JSON;
using Bellelin.TV.DownloadToGo.SDK.Implementation.Factory;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;
using Bellelin.Core.Container;
using System.IO;

namespace Bellelin.TV.Model.BEP.Serializers
{
    class BEPDownloadIdentifierSerializer : BaseSerializer<BEPDownloadIdentifier, XElement>
    {
        public static readonly BEPDownloadIdentifierSerializer Instance = new BEPDownloadIdentifierSerializer();

        private readonly string PropertyBEPDownloadIdentifier = "BEPDownloadIdentifier";

        private readonly string PropertyGetDownloadUrlResponseContent = "GetDownloadUrlResponseContent";
        /// <summary>
        /// Created once per instance through the download SDK factory and reused for both
        /// directions.
        /// </summary>
        private readonly ISerializer<GetDownloadUrlResponseContent, IJsonValue> _DownloadUrlSuccessResponseContentJsonSerializer = ServiceFactory.CreateDownloadUrlResponseContentJsonSerializer();

        private BEPDownloadIdentifierSerializer() { } //Singleton

        protected override XElement Serialize(BEPDownloadIdentifier instance)
        {
            if (instance == null)
            {
                return null;
            }
            IContainer<GetDownloadUrlResponseContent> container = instance;

            return new XElement(
                            PropertyBEPDownloadIdentifier,
                            new XElement(PropertyGetDownloadUrlResponseContent, _DownloadUrlSuccessResponseContentJsonSerializer.Serialize(container.ContainedItem).ToString())
                            );
        }

        protected override BEPDownloadIdentifier Deserialize(XElement instance)
        {
            if (instance == null)
            {
                return null;
            }

            // Only XML carrying the root name Serialize writes is accepted.
            if (instance.Name != PropertyBEPDownloadIdentifier)
            {
                throw new InvalidOperationException("Please provide an element with the correct name");
            }

            GetDownloadUrlResponseContent getDownloadUrlResponseContent = null;
            // Value returns the unescaped JSON text; the using block disposes the reader once
            // parsing is done.
            using (StringReader stringReader = new StringReader(instance.Element(PropertyGetDownloadUrlResponseContent).Value))
            {
                // ReadObject expects the text to hold a JSON object, which matches what Serialize
                // writes.
                JsonObject jsonObject = new JsonReader(stringReader).ReadObject();
                getDownloadUrlResponseContent = _DownloadUrlSuccessResponseContentJsonSerializer.Deserialize(jsonObject);
            }             

            return IdentifierFactory.CreateDownloadIdentifier(getDownloadUrlResponseContent);
        }
    }
}
