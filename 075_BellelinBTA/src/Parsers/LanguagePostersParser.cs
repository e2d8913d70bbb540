/*
 * Builds a T_LanguagePosters from the direct Poster children of an element, each read by the
 * injected poster parser, in document order. Null in gives null out.
 */
namespace Bellelin.BTA.Parsers
{
    using System;
    using System.Linq;
    using System.Xml.Linq;
    using Model;

    internal class LanguagePostersParser : ParserBase<XElement, T_LanguagePosters>
    {
        private readonly IParser<XElement, T_LanguagePoster> _LanguagePosterParser;

        public LanguagePostersParser(IParser<XElement, T_LanguagePoster> languagePosterParser)
        {
            // Rejecting null here lets Parse call the field without checking.
            _LanguagePosterParser = languagePosterParser ?? throw new ArgumentNullException(nameof(languagePosterParser));
        }

        protected override T_LanguagePosters Parse(XElement element)
        {
            T_LanguagePosters parsed = null;
            if (element != null)
            {
                // No Poster children yields an empty collection, not null.
                parsed = new T_LanguagePosters(element.Elements("Poster").Select(e => _LanguagePosterParser.Parse(e)).ToList());
                foreach (XElement el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "Poster":
                            // Skips the Poster children already read above; other children fall
                            // through and are ignored.
                            continue;
                    }
                }
                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                    }
                }
            }
            return parsed;
        }
    }
}
