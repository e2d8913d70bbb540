/*
 * Holds the account entries of a user-account-info reply. Each constructor settles which parser
 * turns the root into an array of T_UserAccountInfo. Parse runs the base parsing and then hands
 * that parser the root together with the UserAccountInfo element name.
 */
using System;
using Bellelin.BTA.Parsers;
using System.Xml.Linq;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	public class BTAResponseGetUserAccountInfo : BaseBTAResponse
	{
		public const string PropertyUserAccountInfo = "UserAccountInfo";
		
		private readonly IStringFilteringParser<XElement, T_UserAccountInfo[]> _UserAccountInfosParser;

		/// <summary>
		/// Every constructor assigns the account info parser; this one and the document
		/// constructor use the factory parser.
		/// </summary>
		public BTAResponseGetUserAccountInfo()
		{
			_UserAccountInfosParser = ParserFactory.UserAccountInfosParser;
		}

		public BTAResponseGetUserAccountInfo(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IStringFilteringParser<XElement, T_UserAccountInfo[]> userAccountInfosParser) : base(geoLocateParser)
		{
			_UserAccountInfosParser = userAccountInfosParser;
		}

		[Obsolete("2018/09/29: this constructor will be deleted.")]
		public BTAResponseGetUserAccountInfo(XDocument document) : base(document)
		{
			_UserAccountInfosParser = ParserFactory.UserAccountInfosParser;
		}

		[DataMember(Name = PropertyUserAccountInfo)]
		public T_UserAccountInfo[] UserAccountInfos { get; private set; }

		public override void Parse(XDocument document)
		{
			base.Parse(document);
			// The parser gets the whole root plus a name to filter by, not a single child. The
			// setter is private, so only Parse assigns the array.
			UserAccountInfos = _UserAccountInfosParser.Parse(document.Root, PropertyUserAccountInfo);
		}
	}
}
