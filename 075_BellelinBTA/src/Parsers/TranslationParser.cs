/*
 * Reads one translation element into a Translation, taking the text from its name child and
 * Language from its lang attribute. Anything else is ignored, and null input gives null.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core;
using SELTEREL.JSON;

namespace Bellelin.BTA.Parsers
{
    internal class TranslationParser : ParserBase<XElement, Translation>
    {
        protected override Translation Parse(XElement element)
        {
            Translation result = null;

            if (element != null)
            {
                result = new Translation();

                foreach (XElement item in element.Elements())
                {
                    switch (item.Name.ToString())
                    {
                        case "name":
                            // XElement.Value returns the concatenated descendant text. If name
                            // appears more than once, the last one wins.
                            result.Name = item.Value;
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "lang":
                            // A missing lang attribute leaves Language unset rather than giving it
                            // a default.
                            result.Language = attribute.Value;
                            break;
                    }
                }
            }

            return result;
        }
    }
}
