/*
 * Turns a gene-list XML element into a T_GeneDefinitionList. Each direct child named gene is
 * handed, in document order, to the injected gene parser, and the results become the list given to
 * the constructor. The count attribute is then copied onto the result. A null element yields null,
 * not an empty list.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using System;

namespace Bellelin.BTA.Parsers
{
    class GeneDefinitionListParser : ParserBase<XElement, T_GeneDefinitionList>
    {
        private readonly IParser<XElement, Gene> _GeneParser;

        public GeneDefinitionListParser(IParser<XElement, Gene> geneParser)
        {
            // A null dependency fails here, at construction, instead of at the first parse.
            _GeneParser = geneParser ?? throw new ArgumentNullException(nameof(geneParser));
        }

        protected override T_GeneDefinitionList Parse(XElement element)
        {
            T_GeneDefinitionList result = null;

            if (element != null)
            {
                // ToList runs the gene parser on every gene child right away, so an exception from
                // any one gene propagates and no list is returned.
                result = new T_GeneDefinitionList( element.Elements("gene").Select(e => _GeneParser.Parse(e)).ToList());

                // The gene children were already parsed by the constructor argument above, so this
                // loop assigns nothing for them.
                foreach (XElement childElement in element.Elements())
                {
                    switch (childElement.Name.ToString())
                    {
                        case "gene":
                            break;
                        default:
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "count":
                            // The count is stored as sent and is not compared with the number of
                            // parsed genes; non-numeric text throws FormatException.
                            result.CountByServer = int.Parse(attribute.Value);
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
