/*
 * Fills a T_SwimlaneTitleSuffix from an element. The DefaultName child's text is copied directly,
 * and the DisplayNames child is handed to the injected display-names parser. A null element yields
 * null, and a null parser is rejected at construction.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;
using System;
namespace Bellelin.BTA.Parsers
{
    internal class SwimlaneTitleSuffixParser : ParserBase<XElement, T_SwimlaneTitleSuffix>
    {
        private readonly IParser<XElement, T_DisplayNames> _DisplayNamesParser;

        public SwimlaneTitleSuffixParser(IParser<XElement, T_DisplayNames> displayNamesParser)
        {
            if (displayNamesParser == null)
            {
                throw new ArgumentNullException(nameof(displayNamesParser));
            }
            _DisplayNamesParser = displayNamesParser;
        }

        protected override T_SwimlaneTitleSuffix Parse(XElement element)
        {
            Model.T_SwimlaneTitleSuffix T_SwimlaneTitleSuffix = null;
            if (element != null)
            {

                T_SwimlaneTitleSuffix = new Model.T_SwimlaneTitleSuffix();

                // Only direct children are read. Any other name is skipped, and a repeated name
                // leaves the last value.
                foreach (XElement childElement in element.Elements())
                {
                    String elementName = childElement.Name.ToString();
                    switch (elementName)
                    {
                        case "DefaultName":
                            // XElement.Value concatenates descendant text, so an empty DefaultName
                            // element gives an empty string rather than null.
                            T_SwimlaneTitleSuffix.DefaultName = childElement.Value;
                            break;
                        case "DisplayNames":
                            T_SwimlaneTitleSuffix.DisplayNames = _DisplayNamesParser.Parse(childElement);
                            break;
                    }
                }
            }

            return T_SwimlaneTitleSuffix;
        }
    }
}
