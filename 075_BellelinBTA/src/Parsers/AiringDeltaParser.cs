/*
 * Parses an XML element into a T_AiringDelta. It first hands the whole element to an injected
 * G_AiringDelta parser, then reads PipedScheduleDocumentVersion from the child elements. A null
 * element yields null.
 */
namespace Bellelin.BTA.Parsers
{
    using Model;
    using System;
    using System.Globalization;
    using System.Xml.Linq;

    public class AiringDeltaParser : BTAParserBase, IParser<XElement, T_AiringDelta>
    {
        private IParser<XElement, Model.G_AiringDelta> _AiringDeltaParser;

        public AiringDeltaParser(IParser<XElement, Model.G_AiringDelta> airingDeltaParser)
        {
            // The inner parser is required, so a null argument throws at construction rather than
            // on the first call to Parse.
            _AiringDeltaParser = (airingDeltaParser != null) ? airingDeltaParser :
                throw new ArgumentNullException(nameof(airingDeltaParser));
        }

        public T_AiringDelta Parse(XElement element)
        {
            T_AiringDelta instance = null;

            if (element != null)
            {
                instance = new T_AiringDelta();
                instance.AiringDelta = _AiringDeltaParser.Parse(element);

                foreach (var eChild in element.Elements())
                {
                    switch (eChild.Name.ToString())
                    {
                        case "PipedScheduleDocumentVersion":
                            // The invariant culture is used, so 1.5 parses with a period as the
                            // decimal point whatever the machine's locale; a malformed value
                            // throws FormatException.
                            instance.PipedScheduleDocumentVersion = Decimal.Parse(eChild.Value, CultureInfo.InvariantCulture);
                            break;
                    }
                }

                foreach (var aAttribute in element.Attributes())
                {
                    switch (aAttribute.Name.ToString())
                    {
                    }
                }
            }

            return instance;
        }
    }
}
