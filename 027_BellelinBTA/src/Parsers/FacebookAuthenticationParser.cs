/*
 * Reads the three token strings of a T_FacebookAuthentication from the AppAccessToken,
 * LongLivedToken and UserAccessToken children of an XElement. Values are copied as text without
 * checks. A missing child leaves its property unset, and a null element gives null.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class FacebookAuthenticationParser : BTAParserBase, IParser<XElement, T_FacebookAuthentication>
    {

        public T_FacebookAuthentication Parse(XElement element)
        {
            T_FacebookAuthentication entity = null;
            
            if (element != null) 
            {
                entity = new T_FacebookAuthentication();
                
                foreach(XElement subElement in element.Elements())
                {
                    string subElementName = subElement.Name.ToString();
                    
					switch(subElementName)
					{
                        case "AppAccessToken":
						    // XElement.Value joins all descendant text, so a token wrapped in
						    // nested markup still comes back as one string; an empty child gives
						    // an empty string.
						    entity.AppAccessToken = subElement.Value;
						    break;
						case "LongLivedToken":
						    entity.LongLivedToken = subElement.Value;
						    break;
						case "UserAccessToken":
						    entity.UserAccessToken = subElement.Value;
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
