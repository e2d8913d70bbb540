// Auto-generated from an XSD document. DO NOT EDIT!

using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;


namespace Bellelin.BTA.Parsers
{
    internal class FriendsListParser : ParserBase<XElement, T_FriendsList>
    {
        private readonly IParser<XElement, T_MatchedFacebookFriend> _MatchedFacebookFriendParser;

        public FriendsListParser(IParser<XElement, T_MatchedFacebookFriend> matchedFacebookFriendParser)
        {
            _MatchedFacebookFriendParser = matchedFacebookFriendParser ?? throw new ArgumentNullException(nameof(matchedFacebookFriendParser));

        }

        protected override T_FriendsList Parse(XElement element)
        {
            T_FriendsList result = null;
            
            if (element != null)
            {
               result = new T_FriendsList();
			    result.FacebookFriends = element.Elements("FacebookFriend").Select(e => _MatchedFacebookFriendParser.Parse(e)).ToList();
                
                // Parse elements
				
                foreach (var item in element.Elements())
                {
                    var nodeName = item.Name.ToString();
                    switch (nodeName)
                    {
                        case "FacebookFriend":
                            break;
				    }
			    }
				
                // Parse attributes
				
                foreach (var attr in element.Attributes())
                {
                    var nodeName = attr.Name.ToString();
                    switch (nodeName)
                    {

                        case "total":
                            result.Total = Int32.Parse(attr.Value);
                            break;

						case "count":
                            result.Count = Int32.Parse(attr.Value);
                            break;
					}

			    }

            }
			
            return result;
        }

    }

}
