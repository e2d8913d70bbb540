/*
 * Response model for a get-friends call. After the base response parsing, it extracts the
 * "FriendsList" child of the root element through a friends-list parser.
 */
using System.Xml.Linq;

using Selberio.Core;

using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetFriends : BaseBTAResponse
    {
        /// <summary>
        /// Uses the factory's friends-list parser; the base class receives the factory's geo-locate
        /// parser.
        /// </summary>
        public BTAResponseGetFriends()
            : this(ParserFactory.FriendsListParser)
        {
        }

        private BTAResponseGetFriends(IParser<XElement, T_FriendsList> friendsListParser)
            : base(ParserFactory.GeoLocateParser)
        {
            this._friendsListParser = friendsListParser;
        }

        private const string PropertySocial = "FriendsList";
        public T_FriendsList FriendsList;
        IParser<XElement, T_FriendsList> _friendsListParser;

        public override void Parse(XDocument doc)
        {
            base.Parse(doc);

            // The base parse runs first. If the document has no root, the null-conditional passes
            // null to the friends-list parser instead of throwing here.
            FriendsList = _friendsListParser.Parse(doc.Root?.Element(PropertySocial));
        }
    }
}
