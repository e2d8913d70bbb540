/*
 * Reads a get-user reply: after the shared base parsing, each User child of the root's UserList
 * element is turned into a T_UserInfo by an injected parser and collected into UserList.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.Parsers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetUser : BaseBTAResponse
    {
        internal const string PropertyUserList = "UserList";

        private readonly IParser<XElement, T_UserInfo> _UserInfoParser;

        public BTAResponseGetUser() : this(ParserFactory.UserInfoParser) { }

        /// <summary>
        /// Null is rejected here, so Parse can call the parser without checking.
        /// </summary>
        protected BTAResponseGetUser(IParser<XElement, T_UserInfo> userInfoParser)
        {
            _UserInfoParser = userInfoParser ?? throw new ArgumentNullException(nameof(userInfoParser));
        }


        public List<T_UserInfo> UserList { get; private set; }

        public override void Parse(XDocument doc)
        {
            base.Parse(doc);

            var list = doc.Root?.Element(PropertyUserList);

            // With no UserList element, or no root, UserList keeps its previous value, which is
            // null on a new instance.
            if(list != null)
            {
                UserList = list
                        .Elements("User")
                        .Select(e => _UserInfoParser.Parse(e))
                    .ToList();
            }
        }
    }
}
