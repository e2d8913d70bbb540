/*
 * Builds a T_SearchQuery, a collection of G_KeyValue pairs, from an XElement by sending each
 * direct KeyValue child to the injected key-value parser. Other children are ignored, and a null
 * element gives null.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class SearchQueryParser : BTAParserBase, IParser<XElement, T_SearchQuery>
    {
        private IParser<XElement, G_KeyValue> _G_KeyValueParser;

        public SearchQueryParser(IParser<XElement, G_KeyValue> g_KeyValueParser)
        {
            _G_KeyValueParser = g_KeyValueParser ?? throw new ArgumentNullException(nameof(g_KeyValueParser));
        }

        public T_SearchQuery Parse(XElement element)
        {
            T_SearchQuery entity = null;
            
            if (element != null) 
            {
                entity = new T_SearchQuery();
                
                foreach(XElement subElement in element.Elements())
                {
                    string subElementName = subElement.Name.ToString();
                    
					switch(subElementName)
					{
						case "KeyValue":
						    // Pairs are appended in document order and duplicates are kept, so two
						    // KeyValue children with the same Key give two entries.
						    entity.Add(_G_KeyValueParser.Parse(subElement));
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
