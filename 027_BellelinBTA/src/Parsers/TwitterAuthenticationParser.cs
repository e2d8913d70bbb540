/*
 * Reads a T_TwitterAuthentication from an XElement, copying the AccessToken and AccessTokenSecret
 * children as text. A null element gives null, other children are ignored, and a missing child
 * leaves its property unset.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class TwitterAuthenticationParser : BTAParserBase, IParser<XElement, T_TwitterAuthentication>
    {

        public T_TwitterAuthentication Parse(XElement element)
        {
            T_TwitterAuthentication entity = null;
            
            if (element != null) 
            {
                entity = new T_TwitterAuthentication();
                
                foreach(XElement subElement in element.Elements())
                {
                    string subElementName = subElement.Name.ToString();
                    
					switch(subElementName)
					{
                        case "AccessToken":
						    // Element names are compared through XName.ToString, so a child in an
						    // XML namespace reads as "{namespace}AccessToken" and matches no case.
						    entity.AccessToken = subElement.Value;
						    break;
						case "AccessTokenSecret":
						    entity.AccessTokenSecret = subElement.Value;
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
