/*
 * Wraps an XElement's DisplayList child in a G_Search_list, delegating its parsing to the injected
 * T_DisplayList parser. A null element gives null, and other children are ignored.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class G_SearchListParser : BTAParserBase, IParser<XElement, G_Search_list>
    {
        private IParser<XElement, T_DisplayList> _DisplayListParser;

        public G_SearchListParser(IParser<XElement, T_DisplayList> displayListParser)
        {
            _DisplayListParser = displayListParser ?? throw new ArgumentNullException(nameof(displayListParser));
        }

        public G_Search_list Parse(XElement element)
        {
            G_Search_list entity = null;
            
            if (element != null) 
            {
                entity = new G_Search_list();
                
                foreach(XElement subElement in element.Elements())
                {
                    string subElementName = subElement.Name.ToString();
                    
					switch(subElementName)
					{
						case "DisplayList":
						    // If several DisplayList children appear, each is parsed but only the
						    // last is kept, since every match overwrites the property. With none,
						    // DisplayList stays unset.
						    entity.DisplayList = _DisplayListParser.Parse(subElement);
						    break;

					}
                }
                
                foreach(XAttribute attribute in element.Attributes())
                {
                    string attributeName = attribute.Name.ToString();
                    
                    switch(attributeName)
                    {
					}
                }
            }

            return entity;
        }
    }
}
