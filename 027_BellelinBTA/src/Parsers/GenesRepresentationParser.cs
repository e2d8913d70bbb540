/*
 * Parses an element into a GenesRepresentation list, passing each "gene-representation" child to
 * the injected GeneRepresentation parser and keeping the results in document order. The count
 * attribute is stored separately as CountByServer, so it holds what the XML states rather than how
 * many children were added.
 */
using System;
using Bellelin.BTA.Model;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;


namespace Bellelin.BTA.Parsers
{
    public class GenesRepresentationParser : BTAParserBase, IParser<XElement, GenesRepresentation>
    {
        private readonly IParser<XElement, GeneRepresentation> _GeneRepresentationParser;


        public GenesRepresentationParser(IParser<XElement, GeneRepresentation> geneRepresentationParser) {
            _GeneRepresentationParser = geneRepresentationParser ?? throw new ArgumentNullException("geneRepresentationParser");

        }

        public GenesRepresentation Parse(XElement element)
        {
            GenesRepresentation res = null;
            if (element != null)
            {
                res = new GenesRepresentation();
                
                res.AddRange(element.Elements("gene-representation").Select(e => _GeneRepresentationParser.Parse(e)));
                foreach (var e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "gene-representation": 
                            break;
                    }
                }
                foreach (var a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                        // int.Parse uses the current culture and throws FormatException on
                        // non-numeric text, or OverflowException beyond Int32 range, which aborts
                        // the whole parse. For example, count="3" with two children still gives
                        // CountByServer 3.
                        case "count": res.CountByServer = int.Parse(a.Value);
                            break;
                    }
                }
            }
            return res;
        }
    }
}
