/*
 * Builds a G_KeyValue from an XElement. The Key child is matched by name against the predefined
 * T_SearchKeys values, and the Values child is kept as raw text. A null element gives null.
 */
using Bellelin.BTA.Model;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class G_KeyValueParser : BTAParserBase, IParser<XElement, G_KeyValue>
    {

        public G_KeyValue Parse(XElement element)
        {
            G_KeyValue entity = null;
            
            if (element != null) 
            {
                entity = new G_KeyValue();
                
                foreach(XElement subElement in element.Elements())
                {
                    string subElementName = subElement.Name.ToString();
                    
					switch(subElementName)
					{
                        case "Key":
						    // The match is an exact, case-sensitive string comparison. Text that
						    // names no known key yields FirstOrDefault's default instead of an
						    // exception.
						    entity.Key = T_SearchKeys.Values.FirstOrDefault(v => v.Name == subElement.Value);
						    break;
						case "Values":
						    entity.Values = subElement.Value;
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
