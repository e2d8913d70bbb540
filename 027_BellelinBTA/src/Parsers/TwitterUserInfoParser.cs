/*
 * Reads a T_TwitterUserInfo from an XElement by copying the user_id, screen_name and
 * profile_image_url_https children as text into UserId, ScreenName and ProfileImageUrlHttps. A
 * null element gives null, and unknown children are skipped.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class TwitterUserInfoParser : BTAParserBase, IParser<XElement, T_TwitterUserInfo>
    {

        public T_TwitterUserInfo Parse(XElement element)
        {
            T_TwitterUserInfo entity = null;
            
            if (element != null) 
            {
                entity = new T_TwitterUserInfo();
                
                foreach(XElement subElement in element.Elements())
                {
                    string subElementName = subElement.Name.ToString();
                    
					switch(subElementName)
					{
                        case "user_id":
						    // UserId is kept as a string rather than parsed, so identifiers of any
						    // length or format pass through unchanged.
						    entity.UserId = subElement.Value;
						    break;
						case "screen_name":
						    entity.ScreenName = subElement.Value;
						    break;
						case "profile_image_url_https":
						    entity.ProfileImageUrlHttps = subElement.Value;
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
