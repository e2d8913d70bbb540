/*
 * Builds a T_DisplayList from an XElement. Every direct DisplayItem child is parsed by the
 * injected item parser and appended in document order, and the totalDisplayItems and count
 * attributes are read as integers. A null element gives null, and children or attributes with
 * other names are ignored.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class DisplayListParser : BTAParserBase, IParser<XElement, T_DisplayList>
    {
        private IParser<XElement, T_DisplayItem> _DisplayItemParser;

        public DisplayListParser(IParser<XElement, T_DisplayItem> displayItemParser)
        {
            _DisplayItemParser = displayItemParser ?? throw new ArgumentNullException(nameof(displayItemParser));
        }

        public T_DisplayList Parse(XElement element)
        {
            T_DisplayList entity = null;
            
            if (element != null) 
            {
                entity = new T_DisplayList();
                
                foreach(XElement subElement in element.Elements())
                {
                    string subElementName = subElement.Name.ToString();
                    
					switch(subElementName)
					{
						case "DisplayItem":
						    // Each DisplayItem child adds exactly one entry, so list order follows
						    // the XML.
						    entity.Add(_DisplayItemParser.Parse(subElement));
						    break;

					}
                }
                
                foreach(XAttribute attribute in element.Attributes())
                {
                    string attributeName = attribute.Name.ToString();
                    
                    switch(attributeName)
                    {
                        // totalDisplayItems and count are stored as sent and are not checked
                        // against the number of items added. For example, count="10" with three
                        // DisplayItem children still sets CountByServer to 10.
                        case "totalDisplayItems":
                            entity.TotalDisplayItems = int.Parse(attribute.Value);
                            break;
                        case "count":
                            entity.CountByServer = int.Parse(attribute.Value);
                            break;
                    }
                }
            }

            return entity;
        }
    }
}
