/*
 * Parses a friends response by handing the root's FriendsList child to an injected parser after
 * the base parsing.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetFriends : BaseBTAResponse
    {
        /// <summary>
        /// This constant holds "FriendsList", which is the name of the element read below.
        /// </summary>
        internal const string PropertySocial = nameof(FriendsList);

        private readonly IParser<XElement, T_FriendsList> _FriendsListParser;

        public BTAResponseGetFriends() : this(ParserFactory.FriendsListParser) { }

        protected BTAResponseGetFriends(IParser<XElement, T_FriendsList> friendsListParser)
        {
            _FriendsListParser = friendsListParser ?? throw new ArgumentNullException(nameof(friendsListParser));
        }

        public T_FriendsList FriendsList { get; set; }

        public override void Parse(XDocument doc)
        {
            base.Parse(doc);

            // When there is no root, ?. passes null to the parser instead of throwing.
            FriendsList = _FriendsListParser.Parse(doc.Root?.Element(PropertySocial));
        }
    }
}
