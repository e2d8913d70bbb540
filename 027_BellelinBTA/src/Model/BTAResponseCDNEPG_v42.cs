/*
 * Follows the same flow as the other airing-list response but reads the root's AiringList2 child
 * into a T_AiringListv2. base.Parse handles the shared content first, then the stored parser
 * converts that element.
 */
using System;
using Bellelin.BTA.Parsers;
using System.Xml;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
	public class BTAResponseCDNEPG_v42 : BaseBTAResponse
	{
		/// <summary>
		/// This name is looked up under the root with XContainer.Element, which returns null when
		/// no such child exists, so the parser then receives null.
		/// </summary>
		public const string PropertyAiringList = "AiringList2";

		private IParser<XElement, T_AiringListv2> _AiringListParser;

		public BTAResponseCDNEPG_v42()
			: base()
		{
			this._AiringListParser = ParserFactory.AiringList2Parser;
		}

		protected BTAResponseCDNEPG_v42(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IParser<XElement, T_AiringListv2> airingListParser)
			: base(geoLocateParser)
		{
			if (null == airingListParser)
			{
				throw new ArgumentNullException("airingListParser");
			}

			this._AiringListParser = airingListParser;
		}

		public T_AiringListv2 AiringList
		{
			get;
			private set;
		}

		public override void Parse(System.Xml.Linq.XDocument document)
		{
			base.Parse(document);

			AiringList = this._AiringListParser.Parse(document.Root.Element(PropertyAiringList));
		}

		[Obsolete("2018/09/29: ")]
		public BTAResponseCDNEPG_v42(XDocument document)
			: base(document)
		{
		}
	}
}
