/*
 * Builds a T_AiringListv2 from an XML element by walking its direct child elements and passing
 * each known one to an injected converter or parsing it in place. A null element gives null, while
 * an element with no matching children gives an empty model. The three sub-converters are fixed at
 * construction, so a caller changes how nested parts are read by injecting different
 * implementations.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.Extensions;
using Model = Bellelin.TVCDN.SDK.Model;
using System;
using System.Globalization;
using Enum = System.Enum;
using System.Text;
using System.Xml.Linq;

namespace Bellelin.TVCDN.SDK.Converters
{
    public class AiringList2Converter : ConverterBase, IConverter<XElement, Model.T_AiringListv2>
    {
        private IConverter<XElement, Model.T_ParentDocumentUpdate> _ParentDocumentUpdateConverter;
        private IConverter<XElement, Model.T_EPGMeta> _EPGMetaConverter;
        private IConverter<XElement, Model.T_ExtendedProgramSchedulev2> _ExtendedProgramSchedulev2Converter;

        /// <summary>
        /// Each of the three converters must be non-null; a null one throws ArgumentNullException
        /// here rather than failing later during Convert.
        /// </summary>
        public AiringList2Converter(IConverter<XElement, Model.T_ParentDocumentUpdate> parentDocumentUpdateConverter, IConverter<XElement, Model.T_EPGMeta> epgMetaConverter, IConverter<XElement, Model.T_ExtendedProgramSchedulev2> extendedProgramSchedulev2Converter)
        {
            this._ParentDocumentUpdateConverter = (parentDocumentUpdateConverter ?? throw new ArgumentNullException(nameof(parentDocumentUpdateConverter)));
            this._EPGMetaConverter = (epgMetaConverter ?? throw new ArgumentNullException(nameof(epgMetaConverter)));
            this._ExtendedProgramSchedulev2Converter = (extendedProgramSchedulev2Converter ?? throw new ArgumentNullException(nameof(extendedProgramSchedulev2Converter)));
        }

        Model.T_AiringListv2 IConverter<XElement, Model.T_AiringListv2>.Convert(XElement element)
        {
            Model.T_AiringListv2 item = null;
            if (element != null)
            {
                item = new Model.T_AiringListv2();
                foreach (XElement child in element.Elements())
                {
                    // Matching uses the full name string, so a child in an XML namespace has a
                    // name that includes the namespace and falls through to the default branch.
                    switch (child.Name.ToString())
                    {
                        case ("ParentDocumentUpdate"):
                            // When the same child name appears more than once, each later
                            // occurrence overwrites the value set by the earlier one.
                            item.ParentDocumentUpdate = this._ParentDocumentUpdateConverter.Convert(child);
                            break;
                        case ("PipedScheduleDocumentVersion"):
                            // The invariant culture makes "4.2" parse as 4.2 whatever the thread
                            // culture is; a malformed or empty value throws FormatException out of
                            // Convert.
                            item.PipedScheduleDocumentVersion = Decimal.Parse(child.Value, CultureInfo.InvariantCulture);
                            break;
                        case ("Meta"):
                            item.Meta = this._EPGMetaConverter.Convert(child);
                            break;
                        case ("ProgramScheduleData"):
                            item.ProgramScheduleData = this._ExtendedProgramSchedulev2Converter.Convert(child);
                            break;
                        // Unrecognised children are skipped without notice.
                        default:
                            break;
                    }
                }
                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        default:
                            break;
                    }
                }
            }
            return item;
        }
    }
}
