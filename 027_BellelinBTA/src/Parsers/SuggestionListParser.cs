/*
 * Collects the text of every Suggestion child into a T_SuggestionList in document order and reads
 * the count attribute into CountByServer. Null input gives null.
 */
using Bellelin.BTA.Interfaces.Parsers;
using Bellelin.BTA.Model;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class SuggestionListParser : BTAParserBase, IParser<XElement, T_SuggestionList>
    {
        /// <summary>
        /// Implemented explicitly, so Parse can be called only through an IParser&lt;XElement,
        /// T_SuggestionList&gt; reference.
        /// </summary>
        T_SuggestionList IParser<XElement, T_SuggestionList>.Parse(XElement element)
        {
            T_SuggestionList returnValue = null;

            if (element != null)
            {
                returnValue = new T_SuggestionList();

                returnValue.AddRange(element.Elements("Suggestion").Select(e => { return e.Value; }));

                foreach (XElement ae in element.Elements())
                {
                    switch (ae.Name.ToString())
                    {
                        case "Suggestion":

                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "count":

                            // int.Parse throws when count is not a whole number in range, so the
                            // caller gets an exception rather than a partial list.
                            returnValue.CountByServer = int.Parse(attribute.Value);
                            break;
                    }
                }
            }

            return returnValue;
        }
    }
}
