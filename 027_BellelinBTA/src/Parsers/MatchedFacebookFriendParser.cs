/*
 * Builds a T_MatchedFacebookFriend from an element: the UID child's text is copied, and the
 * UserInfo child is parsed by the injected T_FacebookIDUser parser, a role FacebookIDUserParser
 * fills. A null element gives null.
 */
using System;
using Bellelin.BTA.Model;
using System.Xml.Linq;


namespace Bellelin.BTA.Parsers
{
    public class MatchedFacebookFriendParser : BTAParserBase, IParser<XElement, T_MatchedFacebookFriend>
    {
        private IParser<XElement, T_FacebookIDUser> _FacebookIdUserParser;

        public MatchedFacebookFriendParser(IParser<XElement, T_FacebookIDUser> facebookIdUserParser) {
            _FacebookIdUserParser = facebookIdUserParser ?? throw new ArgumentNullException("facebookIdUserParser");
        }

        public T_MatchedFacebookFriend Parse(XElement element)
        {
            T_MatchedFacebookFriend res = null;
            if (element != null)
            {
                res = new T_MatchedFacebookFriend();
                foreach (var e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "UID": res.UId = e.Value;
                            break;
                        // If UserInfo appears more than once, each one is parsed and the last
                        // wins. With no UserInfo child, FacebookIdUser is never assigned here.
                        case "UserInfo": res.FacebookIdUser = _FacebookIdUserParser.Parse(e);
                            break;
                    }
                }
                foreach (var a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                    }
                }
            }
            return res;
        }
    }

}
