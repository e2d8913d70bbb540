/*
 * Builds a T_GeneRefList from the GeneRef children of an element, passing each one to the injected
 * T_Gene_ref parser and handing the resulting list to the constructor. No attribute is read, and a
 * null element yields null.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using System;

namespace Bellelin.BTA.Parsers
{
    class GeneRefListParser : ParserBase<XElement, T_GeneRefList>
    {
        private readonly IParser<XElement, T_Gene_ref> _GeneRefParser;

        public GeneRefListParser(IParser<XElement, T_Gene_ref> geneRefParser)
        {
            _GeneRefParser = geneRefParser ?? throw new ArgumentNullException(nameof(geneRefParser));
        }

        protected override T_GeneRefList Parse(XElement element)
        {
            T_GeneRefList result = null;

            if (element != null)
            {
                // The name match is case-sensitive, so a child named generef or geneRef is
                // skipped; an element with no matching children produces an empty list.
                result = new T_GeneRefList(element.Elements("GeneRef").Select(e => _GeneRefParser.Parse(e)).ToList());

                foreach (XElement childElement in element.Elements())
                {
                    switch (childElement.Name.ToString())
                    {
                        case "GeneRef":
                            break;
                        default:
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        default:
                            break;
                    }
                }
            }

            return result;
        }
    }
}
