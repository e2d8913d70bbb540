// Auto-generated from an XSD document. DO NOT EDIT!

using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;


namespace Bellelin.BTA.Parsers
{
    internal class G_SearchListParser : ParserBase<XElement, G_Search_list>
    {
        private readonly IParser<XElement, T_DisplayList> _DisplayListParser;


        public G_SearchListParser(IParser<XElement, T_DisplayList> displayListParser)
        {
            _DisplayListParser = displayListParser ?? throw new ArgumentNullException(nameof(displayListParser));

        }

        protected override G_Search_list Parse(XElement element)
        {
            G_Search_list result = null;
            
            if (element != null)
            {
               result = new G_Search_list();
                
                // Parse elements

                foreach (var item in element.Elements())
                {
                    var nodeName = item.Name.ToString();
                    switch (nodeName)
                    {
                        case "DisplayList":
                            result.DisplayList = _DisplayListParser.Parse(item);
                            break;
                    }
			    }
				
                // Parse attributes
				
                foreach (var attr in element.Attributes())
                {
                    var nodeName = attr.Name.ToString();
                    switch (nodeName)
                    {
					}
			    }

            }
			
            return result;
        }

    }
}
