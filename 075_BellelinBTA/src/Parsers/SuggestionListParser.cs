/*
 * Builds a T_SuggestionList from the text of each direct Suggestion child, in document order, and
 * records the element's count attribute as CountByServer; null input gives null.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class SuggestionListParser : ParserBase<XElement, T_SuggestionList>
    {
        protected override T_SuggestionList Parse(XElement element)
        {
            T_SuggestionList result = null;

            if (element != null)
            {
                result = new T_SuggestionList(element.Elements("Suggestion").Select(e => e.Value).ToList());
                foreach (var child in element.Elements())
                {
                    switch (child.Name.ToString())
                    {
                        case "Suggestion":
                            break;
                    }
                }
                foreach (var at in element.Attributes())
                {
                    switch (at.Name.ToString())
                    {
                        // The lower-case name must match exactly. count is stored as given and is
                        // not compared with the number of Suggestion children, so "5" with three
                        // children stores 5.
                        case "count":
                            result.CountByServer = int.Parse(at.Value);
                            break;
                    }
                }
            }

            return result;
        }
    }
}
