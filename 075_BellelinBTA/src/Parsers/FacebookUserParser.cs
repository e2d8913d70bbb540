// Auto-generated from an XSD document. DO NOT EDIT!

using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;


namespace Bellelin.BTA.Parsers
{
    internal class FacebookUserParser : ParserBase<XElement, T_FacebookUser>
    {
        private readonly IParser<XElement, T_FacebookIDUser> _FacebookIDUserParser;
        private readonly IParser<XElement, T_SocialPublishing> _SocialPublishingParser;
        private readonly IParser<XElement, T_FacebookAuthentication> _FacebookAuthenticationParser;

        public FacebookUserParser(IParser<XElement, T_FacebookIDUser> facebookIDUserParser,
            IParser<XElement, T_SocialPublishing> socialPublishingParser,
            IParser<XElement, T_FacebookAuthentication> facebookAuthenticationParser)
        {
            _FacebookIDUserParser = facebookIDUserParser ?? throw new ArgumentNullException(nameof(facebookIDUserParser));
            _SocialPublishingParser = socialPublishingParser ?? throw new ArgumentNullException(nameof(socialPublishingParser));
            _FacebookAuthenticationParser = facebookAuthenticationParser ?? throw new ArgumentNullException(nameof(facebookAuthenticationParser));

        }

        protected override T_FacebookUser Parse(XElement element)
        {
            T_FacebookUser result = null;
            
            if (element != null)
            {
                result = new T_FacebookUser();

                // Parse elements
				
                foreach (var item in element.Elements())
                {
                    var nodeName = item.Name.ToString();
                    switch (nodeName)
                    {
                        case "UserInfo":
                            result.UserInfo = _FacebookIDUserParser.Parse(item);
                            break;

						case "SocialPublishing":
                            result.SocialPublishing = _SocialPublishingParser.Parse(item);
                            break;

						case "Authentication":
                            result.Authentication = _FacebookAuthenticationParser.Parse(item);
                            break;
				    }
			    }
				
                // Parse attributes
				
                foreach (var attr in element.Attributes())
                {
                    var nodeName = attr.Name.ToString();
                    switch (nodeName)
                    {



					}

			    }

            }
			
            return result;
        }

    }

}
