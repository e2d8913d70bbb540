/*
 * Builds a user list by passing every User child, in document order, to the injected user-info
 * parser; a null element gives null and other children are ignored.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.Core;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class UserListParser : ParserBase<XElement, T_UserList>
	{
		private readonly IParser<XElement, T_UserInfo> _UserInfoParser;
		
		
		#region Constructors

		public UserListParser (IParser<XElement, T_UserInfo> recordingQuotaParser)
		{
			_UserInfoParser = recordingQuotaParser ?? throw new System.ArgumentNullException(nameof(recordingQuotaParser));
		}

		#endregion
		protected override T_UserList Parse(XElement element)
		{
			T_UserList instance = null;
			
			if (element != null)
			{
				instance = new T_UserList();
				
				// With no User children the list is returned empty, not null.
				instance.AddRange(element.Elements("User").Select(e => _UserInfoParser.Parse(e)));
			}
			
			return instance;
		}
	}
}
