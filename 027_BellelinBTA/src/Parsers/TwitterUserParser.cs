/*
 * Composes a T_TwitterUser from an XElement by routing the UserInfo, SocialPublishing and
 * Authentication children to three injected parsers and storing each result. It mirrors
 * FacebookUserParser's structure and shares the SocialPublishing parser type with it, differing
 * only in the info and authentication parsers. A null element gives null, and a repeated child
 * replaces the earlier result.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class TwitterUserParser : BTAParserBase, IParser<XElement, T_TwitterUser>
    {
        /// <summary>
        /// Set once in the constructor and reused for every Parse call.
        /// </summary>
        private IParser<XElement, T_TwitterUserInfo> _TwitterUserInfoParser;
        private IParser<XElement, T_SocialPublishing> _SocialPublishingParser;
        private IParser<XElement, T_TwitterAuthentication> _TwitterAuthenticationParser;

        public TwitterUserParser(IParser<XElement, T_TwitterUserInfo> twitterUserInfoParser, IParser<XElement, T_SocialPublishing> socialPublishingParser, IParser<XElement, T_TwitterAuthentication> twitterAuthenticationParser)
        {
            // Each guard throws ArgumentNullException with the parameter's name, so an incomplete
            // parser graph is caught before any XML is read.
            _TwitterUserInfoParser = twitterUserInfoParser ?? throw new ArgumentNullException(nameof(twitterUserInfoParser));

            _SocialPublishingParser = socialPublishingParser ?? throw new ArgumentNullException(nameof(socialPublishingParser));

            _TwitterAuthenticationParser = twitterAuthenticationParser ?? throw new ArgumentNullException(nameof(twitterAuthenticationParser));

        }

        public T_TwitterUser Parse(XElement element)
        {
            T_TwitterUser entity = null;
            
            if (element != null) 
            {
                entity = new T_TwitterUser();
                
                foreach(XElement subElement in element.Elements())
                {
                    string subElementName = subElement.Name.ToString();
                    
					switch(subElementName)
					{
                        case "UserInfo":
						    // A child parser's return value, null included, is stored as is.
						    entity.UserInfo = _TwitterUserInfoParser.Parse(subElement);
						    break;
						case "SocialPublishing":
						    entity.SocialPublishing = _SocialPublishingParser.Parse(subElement);
						    break;
						case "Authentication":
						    entity.Authentication = _TwitterAuthenticationParser.Parse(subElement);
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
