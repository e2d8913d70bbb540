/*
 * Parses an element into a GeneRepresentation list. Each "gene" child is handed to the injected
 * Gene parser and the results are added in document order, while the gene_name, taste_name_order
 * and significance attributes are copied as strings. GenesRepresentationParser takes a parser of
 * this type for its own children.
 */
using System;
using Bellelin.BTA.Model;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;


namespace Bellelin.BTA.Parsers
{
    public class GeneRepresentationParser : BTAParserBase, IParser<XElement, GeneRepresentation>
    {
        private readonly IParser<XElement, Gene> _GeneParser;


        /// <summary>
        /// Throws ArgumentNullException when no gene parser is given, so Parse can call it without
        /// a check.
        /// </summary>
        public GeneRepresentationParser(IParser<XElement, Gene> geneParser) {
            _GeneParser = geneParser ?? throw new ArgumentNullException("geneParser");

        }

        public GeneRepresentation Parse(XElement element)
        {
            GeneRepresentation res = null;
            if (element != null)
            {
                res = new GeneRepresentation();
                
                // Elements("gene") matches only children without a namespace that are named
                // exactly gene. AddRange enumerates the lazy Select at once, so every gene is
                // parsed before the attributes are read.
                res.AddRange(element.Elements("gene").Select(e => _GeneParser.Parse(e)));
                foreach (var e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "gene": 
                            break;
                    }
                }
                foreach (var a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                        case "gene_name": res.GeneName = a.Value;
                            break;
                        case "taste_name_order": res.TasteNameOrder = a.Value;
                            break;
                        case "significance": res.Significance = a.Value;
                            break;
                    }
                }
            }
            return res;
        }
    }
}
