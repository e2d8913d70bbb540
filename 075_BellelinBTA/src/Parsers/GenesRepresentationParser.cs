// Auto-generated from an XSD document. DO NOT EDIT!

using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;


namespace Bellelin.BTA.Parsers
{
    internal class GenesRepresentationParser : ParserBase<XElement, GenesRepresentation>
    {
        private readonly IParser<XElement, GeneRepresentation> _GeneRepresentationParser;


        public GenesRepresentationParser(IParser<XElement, GeneRepresentation> geneRepresentationParser)
        {
            _GeneRepresentationParser = geneRepresentationParser ?? throw new ArgumentNullException(nameof(geneRepresentationParser));

        }

        protected override GenesRepresentation Parse(XElement element)
        {
            GenesRepresentation result = null;
            
            if (element != null)
            {
               result = new GenesRepresentation();
				result.AddRange(element.Elements("gene-representation").Select(e => _GeneRepresentationParser.Parse(e)));
				
                foreach (var item in element.Elements())
                {
                    var nodeName = item.Name.ToString();
                    switch (nodeName)
                    {
                        case "gene-representation":
                            break;
                            // GeneRepresentationParser will parse this
                    }
			    }
				
                // Parse attributes
				
                foreach (var attr in element.Attributes())
                {
                    var nodeName = attr.Name.ToString();
                    switch (nodeName)
                    {
                        case "count":
                            result.CountByServer = Int32.Parse(attr.Value);
                            break;
					}

			    }

            }
			
            return result;
        }

    }

}
