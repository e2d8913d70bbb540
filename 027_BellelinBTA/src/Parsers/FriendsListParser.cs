/*
 * Builds a T_FriendsList from an XML element. Every direct FacebookFriend child is parsed with the
 * injected T_MatchedFacebookFriend parser into a new list. The total and count attributes fill the
 * matching integer properties. A null element gives null. An element without FacebookFriend
 * children still gets an empty, non-null FacebookFriends list.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.ModelExtensions;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{



    public class FriendsListParser : Bellelin.BTA.Parsers.BTAParserBase, IParser<XElement, Bellelin.BTA.Model.T_FriendsList>
    {
        private readonly IParser<XElement, T_MatchedFacebookFriend> _MatchedFacebookFriendParser;


        public FriendsListParser(IParser<XElement, T_MatchedFacebookFriend> matchedFacebookFriendParser)
        {
            _MatchedFacebookFriendParser = matchedFacebookFriendParser ?? throw new ArgumentNullException(nameof(matchedFacebookFriendParser));
        }



        public T_FriendsList Parse(XElement element)
        {
            Bellelin.BTA.Model.T_FriendsList t_FriendsList_tmp = null;
            if (element != null)
            {
                t_FriendsList_tmp = new T_FriendsList();

                // ToList runs the query immediately, so each friend is parsed once here.
                // FacebookFriends is replaced by a new list, and whatever value the constructor
                // set is discarded.
                t_FriendsList_tmp.FacebookFriends = element.Elements("FacebookFriend")
                        .Select(e => _MatchedFacebookFriendParser.Parse(e))
                        .ToList();

                foreach (XElement item in element.Elements())
                {

                    string localName = item.Name.ToString();

                    switch (localName)
                    {
                        case "FacebookFriend":

                            break;
                    }

                }

                foreach (var attr in element.Attributes())
                {
                    string attrName = attr.Name.ToString();

                    switch (attrName)
                    {
                        // A non-integer total throws FormatException from int.Parse, so one bad
                        // attribute fails the whole list.
                        case "total":
                            t_FriendsList_tmp.Total = int.Parse(attr.Value);
                            break;

                        // This is the server-reported count, stored as given. It is not computed
                        // from FacebookFriends, so the two can disagree.
                        case "count":
                            t_FriendsList_tmp.Count = int.Parse(attr.Value);
                            break;
                    }
                }

            }

            return t_FriendsList_tmp;
        }

    }
}
