/*
 * Holds the parsed result of an available-EPG response: a parent document update and a list of
 * available EPG entries, both built by injected converters from child elements of the XML root.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;

using Bellelin.TVCDN.SDK.Converters;

namespace Bellelin.TVCDN.SDK.Model.Responses
{
    public class ResponseGetAvailableEPG_v42
    {
        public const string ELEMENTNAME_PARENTDOCUMENTUPDATE = "ParentDocumentUpdate";
        public const string ELEMENTNAME_AVAILABLEEPGLIST = "AvailableEPGList";

        private readonly IConverter<XElement, T_ParentDocumentUpdate> _ParentDocumentUpdateConverter;
        private readonly IConverter<XElement, AvailableEPG> _AvailableEPGConverter;

        /// <summary>
        /// The parameterless constructor takes the shared converters from ConverterFactory, and the
        /// other constructor lets a caller substitute its own.
        /// </summary>
        public ResponseGetAvailableEPG_v42()
            : this(
                parentDocumentUpdateConverter: ConverterFactory.ParentDocumentUpdateConverter,
                availableEPGConverter: ConverterFactory.AvailableEPGConverter
            )
        {
        }

        public ResponseGetAvailableEPG_v42(
            IConverter<XElement, T_ParentDocumentUpdate> parentDocumentUpdateConverter,
            IConverter<XElement, AvailableEPG> availableEPGConverter)
        {
            _ParentDocumentUpdateConverter = parentDocumentUpdateConverter ?? throw new ArgumentNullException(nameof(parentDocumentUpdateConverter));
            _AvailableEPGConverter = availableEPGConverter ?? throw new ArgumentNullException(nameof(availableEPGConverter));
        }

        public T_ParentDocumentUpdate ParentDocumentUpdate { get; set; }
        public List<AvailableEPG> AvailableEPGList { get; set; }

        public virtual void Convert(XDocument document)
        {
            this.ParentDocumentUpdate = this._ParentDocumentUpdateConverter.Convert(document.Root.Element(ELEMENTNAME_PARENTDOCUMENTUPDATE));
            // Every child of AvailableEPGList becomes one entry, in document order, whatever its
            // element name. An empty element yields an empty list, but a missing one makes Element
            // return null and the Elements call throw NullReferenceException.
            this.AvailableEPGList = document.Root.Element(ELEMENTNAME_AVAILABLEEPGLIST).Elements()
                .Select(el => this._AvailableEPGConverter.Convert(el))
                .ToList();
        }
    }
}
