/*
 * Builds a Gene from an XML element. Every direct translations child is parsed by the injected
 * translations parser, and the resulting list is passed to the Gene constructor. The category and
 * id attributes are then copied as plain strings. A null element returns null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    class GeneParser : ParserBase<XElement, Gene>
    {
        private readonly IParser<XElement, Translations> _TranslationsParser;

        public GeneParser(IParser<XElement, Translations> translationsParser)
        {
            // A missing translations parser is rejected here, so Parse can call it without a
            // check.
            _TranslationsParser = translationsParser ?? throw new ArgumentNullException(nameof(translationsParser));
        }

        protected override Gene Parse(XElement element)
        {
            Gene result = null;

            if (element != null)
            {
                // Only direct children named exactly translations, with no namespace, are picked
                // up; a gene with none gets an empty list.
                result = new Gene(element.Elements("translations").Select(e => _TranslationsParser.Parse(e)).ToList() );

                foreach (XElement childElement in element.Elements())
                {
                    switch (childElement.Name.ToString())
                    {
                        case "translations":
                            break;
                        default:
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "category":
                            // If category or id is absent, that property keeps whatever value the
                            // Gene constructor gave it.
                            result.Category = attribute.Value;
                            break;
                        case "id":
                            result.Id = attribute.Value;
                            break;
                        default:
                            break;
                    }
                }
            }

            return result;
        }
    }
}
