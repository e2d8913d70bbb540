/*
 * Builds a Gene from an XML element. Gene is itself filled through AddRange with one Translations
 * value per direct translations child, produced by the injected parser. The category and id
 * attributes are copied as raw strings. A null element gives null. Missing attributes leave their
 * properties unassigned.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.BTA.ModelExtensions;
using Bellelin.BTA.Parsers;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{



    public class GeneParser : Bellelin.BTA.Parsers.BTAParserBase, IParser<XElement, Bellelin.BTA.Model.Gene>
    {
        private readonly IParser<XElement, Translations> _TranslationsParser;


        public GeneParser(IParser<XElement, Translations> translationsParser)
        {
            // Requiring the translations parser here lets Parse call it with no null check.
            _TranslationsParser = translationsParser ?? throw new ArgumentNullException(nameof(translationsParser));
        }


        public Gene Parse(XElement element)
        {
            Bellelin.BTA.Model.Gene tGene_tmp = null;
            if (element != null)
            {
                tGene_tmp = new Gene();

                // Only lowercase translations children directly under the gene are taken, in
                // document order, and each one is parsed once.
                tGene_tmp.AddRange(element.Elements("translations").Select(e => _TranslationsParser.Parse(e)));

                foreach (XElement item in element.Elements())
                {

                    string localName = item.Name.ToString();

                    switch (localName)
                    {
                        case "translations":
                            break;
                    }

                }

                foreach (var attr in element.Attributes())
                {

                    string attrName = attr.Name.ToString();

                    switch (attrName)
                    {

                        // Attribute values are copied without trimming or validation. An empty
                        // category attribute gives an empty string, not null.
                        case "category":
                            tGene_tmp.Category = attr.Value;
                            break;
                        // The id is kept as a string, so no numeric format is enforced.
                        case "id":
                            tGene_tmp.Id = attr.Value;
                            break;
                    }

                }

            }
            return tGene_tmp;
        }
    }
}
