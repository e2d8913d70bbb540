/*
 * Holds the parsed result of the available-broker-versions call. Convert hands the document root
 * to a document-update converter and stores the result in DocumentUpdate. The public constructor
 * uses the factory's shared converter, while the protected internal one accepts any non-null
 * converter.
 */
using System;
using System.Xml.Linq;
using Bellelin.Core.Conversion;
using Bellelin.TVCDN.SDK.Converters;

namespace Bellelin.TVCDN.SDK.Model.Responses
{
    public class ResponseGetAvailableBrokerVersions
    {
        private IConverter<XElement, T_DocumentUpdate> DocumentUpdateConverter;

        public ResponseGetAvailableBrokerVersions() : this(ConverterFactory.DocumentUpdateConverter)
        {
        }

        protected internal ResponseGetAvailableBrokerVersions(IConverter<XElement, T_DocumentUpdate> documentUpdateConverter)
        {
            if (documentUpdateConverter == null)
            {
                throw new ArgumentNullException("documentUpdateConverter");
            }
            this.DocumentUpdateConverter = documentUpdateConverter;
        }

        /// <summary>
        /// Object encapsulating Broker's version information.
        /// </summary>
        public virtual T_DocumentUpdate DocumentUpdate
        {
            get; private set; 
        }

        /// <summary>
        /// A null document throws NullReferenceException on Root. Each call replaces the previous
        /// DocumentUpdate, and with the factory converter a root-less document makes it null.
        /// </summary>
        public virtual void Convert(XDocument document)
        {
            this.DocumentUpdate = this.DocumentUpdateConverter.Convert(document.Root);
        }
    }
}
