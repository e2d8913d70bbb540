using Bellelin.BTA.Model;
using System;
using System.Globalization;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class AiringDeltaParser : BTAParserBase, IParser<XElement, T_AiringDelta>
    {
        private IParser<XElement, G_AiringDelta> _AiringDeltaParser;

        public AiringDeltaParser(IParser<XElement, G_AiringDelta> airingDeltaParser)
        {
            _AiringDeltaParser = airingDeltaParser ?? throw new ArgumentNullException(nameof(airingDeltaParser));
        }

        /// <inheritdoc />
        public T_AiringDelta Parse(XElement element)
        {
            T_AiringDelta entry = null;

            if (element != null)
            {
                entry = new T_AiringDelta();
                entry.AiringDelta = _AiringDeltaParser.Parse(element);

                foreach (XElement elt in element.Elements())
                {

                    switch (elt.Name.ToString())
                    {
                        case "PipedScheduleDocumentVersion":
                            entry.PipedScheduleDocumentVersion = decimal.Parse(elt.Value, CultureInfo.InvariantCulture);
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
