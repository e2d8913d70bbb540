/*
 * Turns an XML element into a RequestUriMatchRegex whose Pattern is the element's text, turned
 * into a Regex by an injected string parser. The explicit interface method forwards to a protected
 * virtual Parse, which builds the object through a virtual factory, so a subclass can change
 * either step. Child elements and attributes carry no data and are only reported through
 * Notify.Debug; null input returns null.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Bellelin.Core.Lib.IO;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    public class RequestUriMatchRegexParser
        : ParserBase, IParser<XElement, RequestUriMatchRegex>
    {
        /// <summary>
        /// A null regex parser fails here at construction rather than on the first Parse call.
        /// </summary>
        public RequestUriMatchRegexParser(IParser<string, Regex> regexParser)
        {
            RegexParser = regexParser ?? throw new ArgumentNullException(nameof(regexParser));
        }

        protected virtual IParser<string, Regex> RegexParser { get; }

        protected virtual RequestUriMatchRegex Parse(XElement input)
        {
            RequestUriMatchRegex result = null;

            if (input != null)
            {
                result = CreateRequestUriMatchRegexInstance();

                // XElement.Value joins the text of all descendants, so text inside any child
                // element becomes part of the pattern too.
                result.Pattern = RegexParser.Parse(input.Value);

                foreach (XElement subElement in input.Elements())
                {
                    var elementName = subElement.Name.ToString();

                    switch (elementName)
                    {
                        default:
                            Notify.Debug($"Subelement '{elementName}' of RequestUriMatchRegex is unhandled.");
                            continue;
                    }
                }

                foreach (XAttribute attribute in input.Attributes())
                {
                    var attributeName = attribute.Name.ToString();

                    switch (attributeName)
                    {
                        default:
                            Notify.Debug($"Attribute '{attributeName}' of RequestUriMatchRegex is unhandled.");
                            continue;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// A subclass can return a derived RequestUriMatchRegex here and Parse still fills its
        /// Pattern.
        /// </summary>
        protected virtual RequestUriMatchRegex CreateRequestUriMatchRegexInstance()
        {
            return new RequestUriMatchRegex();
        }

        RequestUriMatchRegex IParser<XElement, RequestUriMatchRegex>.Parse(XElement input)
        {
            return Parse(input);
        }
    }
}
