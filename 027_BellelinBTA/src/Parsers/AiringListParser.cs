/*
 * Builds a T_AiringList from an XML element by reading its direct children: a version number
 * parsed as a decimal, and a program schedule handed to an injected schedule parser. Children with
 * other names are passed over, and a null element yields null rather than an empty list.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;
using System.Globalization;

namespace Bellelin.BTA.Parsers
{
    public class AiringListParser : BTAParserBase, IParser<XElement, T_AiringList>
    {
        /// <summary>
        /// Set once in the constructor, which rejects null, so Parse can call it without a check.
        /// </summary>
        private IParser<XElement, T_ExtendedProgramSchedule> _ExtendedProgramScheduleParser;

        public AiringListParser(IParser<XElement, T_ExtendedProgramSchedule> extendedProgramScheduleParser)
        {
            _ExtendedProgramScheduleParser = extendedProgramScheduleParser ?? throw new ArgumentNullException(nameof(extendedProgramScheduleParser));
        }

        public T_AiringList Parse(XElement element)
        {
            T_AiringList airingList = null;

            if (element != null)
            {
                airingList = new T_AiringList();

                foreach (var el in element.Elements())
                {
                    // XName.ToString puts any namespace in braces before the local name, so only
                    // unqualified element names match these cases.
                    switch (el.Name.ToString())
                    {
                        case "PipedScheduleDocumentVersion":
                            // The invariant culture makes "1.5" read the same way on every device;
                            // text that isn't a number throws FormatException out of Parse.
                            airingList.PipedScheduleDocumentVersion = decimal.Parse(el.Value, CultureInfo.InvariantCulture);
                            break;

                        case "ProgramSchedule":
                            // If ProgramSchedule appears more than once, each later one overwrites
                            // the earlier result.
                            airingList.ExtendedProgramSchedule = _ExtendedProgramScheduleParser.Parse(el);
                            break;

                        default:
                            break;
                    }
                }

                foreach (var attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        default:
                            break;
                    }
                }
            }

            return airingList;
        }
    }
}
