/*
 * Builds a T_SocialUser from an element by sending three child elements to three injected parsers:
 * SocialHUB goes to the network-status parser, and FacebookUser and TwitterUser go to their user
 * parsers. The UID is read from an attribute, not from a child. All three parsers must be passed
 * to the constructor, and a null element gives null.
 */
using System;
using Bellelin.BTA.Model;
using System.Xml.Linq;


namespace Bellelin.BTA.Parsers
{
    public class SocialUserParser : BTAParserBase, IParser<XElement, T_SocialUser>
    {
        private IParser<XElement, T_SocialNetworkStatus> _SocialNetworkStatusParser;

        private IParser<XElement, T_FacebookUser> _FacebookUserParser;

        private IParser<XElement, T_TwitterUser> _TwitterUserParser;


        /// <summary>
        /// Each dependency is checked on its own, so the ArgumentNullException names the one that
        /// is missing.
        /// </summary>
        public SocialUserParser(IParser<XElement, T_SocialNetworkStatus> socialNetworkStatusParser, IParser<XElement, T_FacebookUser> facebookUserParser, IParser<XElement, T_TwitterUser> twitterUserParser) {
            _SocialNetworkStatusParser = socialNetworkStatusParser ?? throw new ArgumentNullException("socialNetworkStatusParser");
            _FacebookUserParser = facebookUserParser ?? throw new ArgumentNullException("facebookUserParser");

            _TwitterUserParser = twitterUserParser ?? throw new ArgumentNullException("twitterUserParser");
        }

        public T_SocialUser Parse(XElement element)
        {
            T_SocialUser res = null;
            if (element != null)
            {
                res = new T_SocialUser();
                foreach (var e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        // The SocialHUB child fills the SocialHUB property with a
                        // T_SocialNetworkStatus. A missing child leaves that property unassigned,
                        // as with the other two.
                        case "SocialHUB": res.SocialHUB = _SocialNetworkStatusParser.Parse(e);
                            break;
                        case "FacebookUser": res.FacebookUser = _FacebookUserParser.Parse(e);
                            break;
                        case "TwitterUser": res.TwitterUser = _TwitterUserParser.Parse(e);
                            break;
                    }
                }
                foreach (var a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                        // UID comes only from the attribute; a child element named UID is ignored.
                        case "UID": res.UID = a.Value;
                            break;
                    }
                }
            }
            return res;
        }
    }

}
