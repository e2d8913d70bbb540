/*
 * Parses a user list: after the base parse, a ListParser built from the per-user parser reads the
 * root's UserList child into UserList.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
  public class BTAResponseGetUser : BaseBTAResponse
  {
    private const string PropertyUserList = "UserList";

    private readonly IParser<XElement, List<T_UserInfo>> _userListParser;

    private List<T_UserInfo> _UserList;
    /// <summary>
    /// Null until Parse runs; returns the same list each time, not a copy.
    /// </summary>
    public List<T_UserInfo> UserList { get { return _UserList; } }

    public BTAResponseGetUser()
      : this(ParserFactory.UserInfoParser)
    {
    }

    private BTAResponseGetUser(IParser<XElement, T_UserInfo> userInfoParser)
      : base(ParserFactory.GeoLocateParser)
    {
      // Built once here from the name "User" and the item parser, then reused on each Parse.
      _userListParser = new ListParser<T_UserInfo>("User", userInfoParser);
    }

    public override void Parse(XDocument doc)
    {
      base.Parse(doc);
      _UserList = _userListParser.Parse(doc.Root?.Element(PropertyUserList));
    }
  }
}
