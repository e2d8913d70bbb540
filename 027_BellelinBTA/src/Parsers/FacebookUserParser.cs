/*
 * Composes a T_FacebookUser from an XElement by delegating each known child (UserInfo,
 * SocialPublishing and Authentication) to its own injected parser. This class only routes by
 * element name; the shape of each part is decided by the child parser. A null element gives null,
 * unknown children are ignored, and a repeated child replaces the earlier result.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class FacebookUserParser : BTAParserBase, IParser<XElement, T_FacebookUser>
    {
        /// <summary>
        /// Each field is set once in the constructor and reused across Parse calls. The
        /// SocialPublishing parser type is the same one TwitterUserParser takes.
        /// </summary>
        private IParser<XElement, T_FacebookIDUser> _FacebookIDUserParser;
        private IParser<XElement, T_SocialPublishing> _SocialPublishingParser;
        private IParser<XElement, T_FacebookAuthentication> _FacebookAuthenticationParser;

        public FacebookUserParser(IParser<XElement, T_FacebookIDUser> facebookIDUserParser, IParser<XElement, T_SocialPublishing> socialPublishingParser, IParser<XElement, T_FacebookAuthentication> facebookAuthenticationParser)
        {
            // All three guards run before any field is used, so a missing dependency throws
            // ArgumentNullException naming the parameter at construction.
            _FacebookIDUserParser = facebookIDUserParser ?? throw new ArgumentNullException(nameof(facebookIDUserParser));

            _SocialPublishingParser = socialPublishingParser ?? throw new ArgumentNullException(nameof(socialPublishingParser));

            _FacebookAuthenticationParser = facebookAuthenticationParser ?? throw new ArgumentNullException(nameof(facebookAuthenticationParser));

        }

        public T_FacebookUser Parse(XElement element)
        {
            T_FacebookUser entity = null;
            
            if (element != null) 
            {
                entity = new T_FacebookUser();
                
                foreach(XElement subElement in element.Elements())
                {
                    string subElementName = subElement.Name.ToString();
                    
					switch(subElementName)
					{
                        case "UserInfo":
						    entity.UserInfo = _FacebookIDUserParser.Parse(subElement);
						    break;
						case "SocialPublishing":
						    entity.SocialPublishing = _SocialPublishingParser.Parse(subElement);
						    break;
						case "Authentication":
						    entity.Authentication = _FacebookAuthenticationParser.Parse(subElement);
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
