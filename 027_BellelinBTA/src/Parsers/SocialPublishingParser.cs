/*
 * Builds a T_SocialPublishing from an XElement by reading its Reco, Rating and Checkin children
 * through one shared injected status parser, so all three map their text to T_SocialNetworkStatus
 * values the same way. A null element gives null, and other children are ignored.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class SocialPublishingParser : BTAParserBase, IParser<XElement, T_SocialPublishing>
    {
        /// <summary>
        /// One parser instance serves all three properties and is called once per matching child.
        /// </summary>
        private IParser<XElement, T_SocialNetworkStatus> _SocialNetworkStatusParser;

        public SocialPublishingParser(IParser<XElement, T_SocialNetworkStatus> socialNetworkStatusParser)
        {
            _SocialNetworkStatusParser = socialNetworkStatusParser ?? throw new ArgumentNullException(nameof(socialNetworkStatusParser));
        }

        public T_SocialPublishing Parse(XElement element)
        {
            T_SocialPublishing entity = null;
            
            if (element != null) 
            {
                entity = new T_SocialPublishing();
                
                foreach(XElement subElement in element.Elements())
                {
                    string subElementName = subElement.Name.ToString();
                    
					switch(subElementName)
					{
                        case "Reco":
						    // With SocialNetworkStatusParser injected, only the child's text
						    // matters, and an unknown value becomes FirstOrDefault's default
						    // instead of an error.
						    entity.Reco = _SocialNetworkStatusParser.Parse(subElement);
						    break;
						case "Rating":
						    entity.Rating = _SocialNetworkStatusParser.Parse(subElement);
						    break;
						case "Checkin":
						    entity.Checkin = _SocialNetworkStatusParser.Parse(subElement);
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
