/*
 * Parses one suggestion element. A GeneRef child is passed to the injected gene reference parser,
 * the Hint and title children are copied as text, and the type attribute is copied into Type. Null
 * input gives null.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class AutoSuggestParser : BTAParserBase, IParser<XElement, AutoSuggest>
    {
        /// <summary>
        /// The constructor requires this parser, so the GeneRef case never meets a null parser.
        /// </summary>
        private IParser<XElement, T_Gene_ref> _GeneRefParser;

        public AutoSuggestParser(IParser<XElement, T_Gene_ref> geneRefParser)
        {
            _GeneRefParser = geneRefParser ?? throw new ArgumentNullException(nameof(geneRefParser));
        }

        public AutoSuggest Parse(XElement element)
        {
            AutoSuggest autoSuggest = null;

            if (element != null)
            {
                autoSuggest = new AutoSuggest();

                foreach (var el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "GeneRef":
                            autoSuggest.GeneRef = _GeneRefParser.Parse(el);
                            break;

                        case "Hint":
                            // Value joins all the text inside the element, so any markup nested
                            // within Hint is flattened into plain text.
                            autoSuggest.Hint = el.Value;
                            break;

                        // This element name is lowercase, unlike the others; matching is
                        // case-sensitive, so an element named Title would not be read.
                        case "title":
                            autoSuggest.Title = el.Value;
                            break;

                        default:
                            break;
                    }
                }

                foreach (var a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                        case "type":
                            autoSuggest.Type = a.Value;
                            break;

                        default:
                            break;
                    }
                }
            }

            return autoSuggest;
        }
    }
}
