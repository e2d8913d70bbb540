// Auto-generated from an XSD document. DO NOT EDIT!

using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;


namespace Bellelin.BTA.Parsers
{
    internal class GeneRepresentationParser : ParserBase<XElement, GeneRepresentation>
    {
        private readonly IParser<XElement, Gene> _GeneParser;


        public GeneRepresentationParser(IParser<XElement, Gene> geneParser)
        {
            _GeneParser = geneParser ?? throw new ArgumentNullException(nameof(geneParser));

        }

        protected override GeneRepresentation Parse(XElement element)
        {
            GeneRepresentation result = null;
            
            if (element != null)
            {
               result = new GeneRepresentation();
				result.AddRange(element.Elements("gene").Select(e => _GeneParser.Parse(e)));
				
                foreach (var item in element.Elements())
                {
                    var nodeName = item.Name.ToString();
                    switch (nodeName)
                    {
                        case "gene":
                            break;
                            // GeneParser will parse this
				    }
			    }
				
                // Parse attributes
				
                foreach (var attr in element.Attributes())
                {
                    var nodeName = attr.Name.ToString();
                    switch (nodeName)
                    {
                        case "gene_name":
                            result.GeneName = attr.Value;
                            break;
                        case "taste_name_order":
                            result.TasteNameOrder = attr.Value;
                            break;
                        case "significance":
                            result.Significance = attr.Value;
                            break;

					}

			    }

            }
			
            return result;
        }

    }

}
