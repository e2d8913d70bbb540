/*
 * Builds a T_AutoSuggests list from a container element. Every direct AutoSuggest child goes
 * through the injected parser and is added in document order. The count and totalSuggestedItems
 * attributes set CountByServer and Total, and a null element yields null.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class AutoSuggestListParser : BTAParserBase, IParser<XElement, T_AutoSuggests>
    {
        private IParser<XElement, AutoSuggest> _AutoSuggestParser;

        public AutoSuggestListParser(IParser<XElement, AutoSuggest> autoSuggestParser)
        {
            _AutoSuggestParser = autoSuggestParser ?? throw new ArgumentNullException(nameof(autoSuggestParser));
        }

        public T_AutoSuggests Parse(XElement element)
        {
            T_AutoSuggests autoSuggests = null;

            if (element != null)
            {
                autoSuggests = new T_AutoSuggests();

                // Only unqualified AutoSuggest children are taken; other children add nothing, and
                // a container with none leaves an empty list.
                autoSuggests.AddRange(element.Elements("AutoSuggest").Select(e => _AutoSuggestParser.Parse(e)));

                foreach (var el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        // Candidate for skip if the main reference is ok                        
                        case "AutoSuggest":
                            break;

                        default:
                            break;
                    }
                }

                foreach (var attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "count":
                            // count and totalSuggestedItems are separate figures from the server
                            // and are kept as sent; neither is checked against the items added,
                            // and non-numeric text makes int.Parse throw.
                            autoSuggests.CountByServer = int.Parse(attribute.Value);
                            break;

                        case "totalSuggestedItems":
                            autoSuggests.Total = int.Parse(attribute.Value);
                            break;

                        default:
                            break;
                    }
                }
            }

            return autoSuggests;
        }
    }
}
