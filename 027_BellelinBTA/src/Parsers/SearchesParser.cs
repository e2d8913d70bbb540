/*
 * Builds a T_Searches from an XElement. The Query child goes to the injected search-query parser,
 * ContentTypes, RootCategoryID and Hint are kept as text, and count and totalSearchItems are
 * parsed as integers. A null element gives null, unknown children are skipped, and a repeated
 * child overwrites the earlier value.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class SearchesParser : BTAParserBase, IParser<XElement, T_Searches>
    {
        private IParser<XElement, T_SearchQuery> _SearchQueryParser;

        public SearchesParser(IParser<XElement, T_SearchQuery> searchQueryParser)
        {
            _SearchQueryParser = searchQueryParser ?? throw new ArgumentNullException(nameof(searchQueryParser));
        }

        public T_Searches Parse(XElement element)
        {
            T_Searches entity = null;
            
            if (element != null) 
            {
                entity = new T_Searches();
                
                foreach(XElement subElement in element.Elements())
                {
                    string subElementName = subElement.Name.ToString();
                    
					switch(subElementName)
					{
                        case "Query":
						    entity.Query = _SearchQueryParser.Parse(subElement);
						    break;
						case "ContentTypes":
						    entity.ContentTypes = subElement.Value;
						    break;
						case "RootCategoryID":
						    entity.RootCategoryId = subElement.Value;
						    break;
						case "Hint":
						    entity.Hint = subElement.Value;
						    break;
						// Here count and totalSearchItems are read as child elements, so a count
						// attribute on the element itself is not picked up. int.Parse throws on
						// non-numeric text.
						case "count":
						    entity.CountByServer = int.Parse(subElement.Value);
						    break;
						case "totalSearchItems":
						    entity.TotalSearchItems = int.Parse(subElement.Value);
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
