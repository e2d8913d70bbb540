/*
 * Builds a T_AiringListv2 from an XML element by walking its child elements in document order and
 * dispatching on each name: ParentDocumentUpdate, Meta and ProgramScheduleData go to the three
 * converters injected through the constructor, while PipedScheduleDocumentVersion is parsed
 * directly as a decimal. A null element yields null, and children with any other name are skipped.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml.Linq;

namespace Bellelin.TVCDN.SDK.Converters
{
    internal class AiringList2Converter : ConverterBase<XElement, T_AiringListv2>
    {
        private readonly IConverter<XElement, T_ParentDocumentUpdate> _ParentDocumentUpdateConverter;
        private readonly IConverter<XElement, T_EPGMeta> _EPGMetaConverter;
        private readonly IConverter<XElement, T_ExtendedProgramSchedulev2> _ExtendedProgramSchedulev2Converter;

        public AiringList2Converter(
            IConverter<XElement, T_ParentDocumentUpdate> parentDocumentUpdateConverter, 
            IConverter<XElement, T_EPGMeta> epgMetaConverter, 
            IConverter<XElement, T_ExtendedProgramSchedulev2> extendedProgramSchedulev2Converter)
        {
            // Each dependency is required; a null one throws ArgumentNullException naming that
            // parameter, which is why Convert calls the three converters without checking them.
            _ParentDocumentUpdateConverter = parentDocumentUpdateConverter ?? throw new ArgumentNullException(nameof(parentDocumentUpdateConverter));
            _EPGMetaConverter = epgMetaConverter ?? throw new ArgumentNullException(nameof(epgMetaConverter));
            _ExtendedProgramSchedulev2Converter = extendedProgramSchedulev2Converter ?? throw new ArgumentNullException(nameof(extendedProgramSchedulev2Converter));
        }

        protected override T_AiringListv2? Convert(XElement element)
        {
            T_AiringListv2? airingList = null;
            if (element != null)
            {
                airingList = new T_AiringListv2();
                // A child name that appears twice is assigned twice, so the last occurrence wins.
                foreach (XElement elem in element.Elements())
                {
                    switch (elem.Name.ToString())
                    {
                        case "ParentDocumentUpdate": airingList.ParentDocumentUpdate = _ParentDocumentUpdateConverter.Convert(elem); break;
                        // Invariant culture makes "4.2" parse as 4.2 whatever the thread culture
                        // is; empty or malformed text throws FormatException out of Convert,
                        // leaving no partial result.
                        case "PipedScheduleDocumentVersion": airingList.PipedScheduleDocumentVersion = decimal.Parse(elem.Value, CultureInfo.InvariantCulture); break;
                        case "Meta": airingList.Meta = _EPGMetaConverter.Convert(elem); break;
                        case "ProgramScheduleData": airingList.ProgramScheduleData = _ExtendedProgramSchedulev2Converter.Convert(elem); break;
                        default: break;
                    }
                }

                foreach (XAttribute attrib in element.Attributes())
                {
                    switch (attrib.Name.ToString())
                    {
                        default: break;
                    }
                }
            }
            return airingList;
        }
    }
}
#nullable disable
