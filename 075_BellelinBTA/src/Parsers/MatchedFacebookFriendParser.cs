/*
 * Builds a T_MatchedFacebookFriend from an XML element. The UID child's text becomes UId, and the
 * UserInfo child is handed to the injected T_FacebookIDUser parser rather than read here. A null
 * element yields null, and any other child is ignored.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class MatchedFacebookFriendParser : ParserBase<XElement, T_MatchedFacebookFriend>
	{
		private readonly IParser<XElement, T_FacebookIDUser> _FacebookIdUserParser;

		public MatchedFacebookFriendParser(IParser<XElement, T_FacebookIDUser> facebookIdUserParser)
		{
			// Construction fails when no nested parser is given, so Parse can call it without a
			// null check.
			_FacebookIdUserParser = facebookIdUserParser ?? throw new ArgumentNullException(nameof(facebookIdUserParser));
		}

		protected override T_MatchedFacebookFriend Parse(XElement element)
		{
			T_MatchedFacebookFriend result = null;
			if (element != null)
			{
				result = new T_MatchedFacebookFriend();
				foreach (XElement el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "UID":
							result.UId = el.Value;
							break;
						case "UserInfo":
							result.FacebookIdUser = _FacebookIdUserParser.Parse(el);
							break;
					}
				}
				foreach (XAttribute att in element.Attributes())
				{
					switch (att.Name.ToString())
					{
					}
				}
			}
			return result;
		}
	}
}
