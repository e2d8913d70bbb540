/*
 * Holds the parsed result of an available-EPG request and fills it from an XML document. Convert
 * reads two children of the root element and turns each into a model object through a converter
 * injected at construction, by default the ones from ConverterFactory.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.IO;
using Bellelin.TVCDN.SDK.Converters;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.TVCDN.SDK.Model.Responses
{
    /// <summary>
    /// Represents the response of the TVCDN that contains the list of available EPG data.
    /// </summary>
    public class ResponseGetAvailableEPG_v42
    {

        public const string ELEMENTNAME_PARENTDOCUMENTUPDATE = "ParentDocumentUpdate";
        public const string ELEMENTNAME_AVAILABLEEPGLIST = "AvailableEPGList";

        private IConverter<XElement, T_ParentDocumentUpdate> _ParentDocumentUpdateConverter;
        private IConverter<XElement, AvailableEPG> _AvailableEPGConverter;

        /// <summary>
        /// Initializes a new instance of this <see cref="ResponseGetAvailableEPG_v42" /> class.
        /// </summary>
        public ResponseGetAvailableEPG_v42()
            : this(
                  (IConverter<XElement, T_ParentDocumentUpdate>)ConverterFactory.ParentDocumentUpdateConverter,
                  (IConverter<XElement, AvailableEPG>)ConverterFactory.AvailableEPGConverter
            )
        { }

        /// <summary>
        /// Initializes a new instance of this <see cref="ResponseGetAvailableEPG_v42" /> class.
        /// </summary>
        protected internal ResponseGetAvailableEPG_v42(
            IConverter<XElement, T_ParentDocumentUpdate> parentDocumentUpdateConverter,
            IConverter<XElement, AvailableEPG> availableEPGConverter
        )
        {
            // Both converters are required; a null one fails here rather than later inside
            // Convert.
            _ParentDocumentUpdateConverter = (parentDocumentUpdateConverter ?? throw new ArgumentNullException(nameof(parentDocumentUpdateConverter)));
            _AvailableEPGConverter = (availableEPGConverter ?? throw new ArgumentNullException(nameof(availableEPGConverter)));
        }

        public virtual T_ParentDocumentUpdate ParentDocumentUpdate { get; set; }
        public virtual List<AvailableEPG> AvailableEPGList { get; set; }
        public void Convert(XDocument document)
        {
            // The parent update is assigned first, so if building the list below throws, this
            // property already holds the new value while AvailableEPGList keeps its old one.
            ParentDocumentUpdate = _ParentDocumentUpdateConverter.Convert(document.Root.Element(ELEMENTNAME_PARENTDOCUMENTUPDATE));
            // Every child element of AvailableEPGList is converted, whatever its name, in document
            // order; three children give a list of three. A missing AvailableEPGList element makes
            // Element return null, and Elements then throws.
            AvailableEPGList = document.Root.Element(ELEMENTNAME_AVAILABLEEPGLIST).Elements().Select(el => _AvailableEPGConverter.Convert(el)).ToList();
        }

    }
}
