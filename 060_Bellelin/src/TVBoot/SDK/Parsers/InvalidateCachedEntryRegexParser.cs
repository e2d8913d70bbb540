/*
 * Turns an XML element into an InvalidateCachedEntryRegex whose Pattern comes from passing the
 * element's text to an injected string-to-Regex parser. A null element gives null.
 */
using System;
using System.Xml.Linq;
using System.Text.RegularExpressions;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    public class InvalidateCachedEntryRegexParser : ParserBase, IParser<XElement, InvalidateCachedEntryRegex>
    {
        public InvalidateCachedEntryRegexParser(IParser<string, Regex> regexParser)
        {
            // Rejecting null here lets Parse call RegexParser without a check.
            RegexParser = regexParser ?? throw new ArgumentNullException(nameof(regexParser));
        }

        protected virtual IParser<string, Regex> RegexParser { get; }

        protected virtual InvalidateCachedEntryRegex Parse(XElement input)
        {
            InvalidateCachedEntryRegex result = null;

            if (input != null)
            {
                // Created through the virtual factory method so a subclass can return a derived
                // instance, which still gets its Pattern set below.
                result = CreateInvalidateCachedEntryRegexInstance();

                // Value joins the text of all descendant nodes, so an element whose only content
                // is the text ^/api/ hands that string to the regex parser unchanged.
                result.Pattern = RegexParser.Parse(input.Value);

                foreach (var element in input.Elements())
                {
                    var name = element.Name.ToString();
                }

                foreach (var attribute in input.Attributes())
                {
                    var name = attribute.Name.ToString();
                }
            }

            return result;
        }

        protected virtual InvalidateCachedEntryRegex CreateInvalidateCachedEntryRegexInstance()
        {
            return new InvalidateCachedEntryRegex();
        }

        InvalidateCachedEntryRegex IParser<XElement, InvalidateCachedEntryRegex>.Parse(XElement input) => Parse(input);
    }
}
