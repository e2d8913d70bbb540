using System;
using System.Globalization;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class AiringList2Parser : BTAParserBase, IParser<XElement, T_AiringListv2>
    {
        private IParser<XElement, T_ParentDocumentUpdate> _ParentDocumentUpdateParser;
        private IParser<XElement, T_EPGMeta> _EPGMetaParser;
        private IParser<XElement, T_ExtendedProgramSchedulev2> _ExtendedProgramSchedulev2Parser;

        public AiringList2Parser(
            IParser<XElement, T_ParentDocumentUpdate> parentDocumentUpdateParser, 
            IParser<XElement, T_EPGMeta> epgMetaParser, 
            IParser<XElement, T_ExtendedProgramSchedulev2> extendedProgramSchedulev2Parser)
        {
            _ParentDocumentUpdateParser = parentDocumentUpdateParser ?? throw new ArgumentNullException(nameof(parentDocumentUpdateParser));
            _EPGMetaParser = epgMetaParser ?? throw new ArgumentNullException(nameof(epgMetaParser));
            _ExtendedProgramSchedulev2Parser = extendedProgramSchedulev2Parser ?? throw new ArgumentNullException(nameof(extendedProgramSchedulev2Parser));
        }

        /// <inheritdoc />
        public T_AiringListv2 Parse(XElement element)
        {
            T_AiringListv2 entry = null;

            if (element != null)
            {
                entry = new T_AiringListv2();

                foreach (XElement elt in element.Elements())
                {
                    switch (elt.Name.ToString())
                    {
                        case "ParentDocumentUpdate":
                            entry.ParentDocumentUpdate = _ParentDocumentUpdateParser.Parse(elt);
                            break;
                        case "PipedScheduleDocumentVersion":
                            entry.PipedScheduleDocumentVersion = decimal.Parse(elt.Value, CultureInfo.InvariantCulture);
                            break;
                        case "Meta":
                            entry.Meta = _EPGMetaParser.Parse(elt);
                            break;
                        case "ProgramScheduleData":
                            entry.ProgramScheduleData = _ExtendedProgramSchedulev2Parser.Parse(elt);
                            break;
                    }
                }

                foreach (XAttribute att in element.Attributes())
                {
                    switch (att.Name.ToString())
                    {

                    }
                }
            }

            return entry;
        }
    }
}
