/*
 * Holds a response that carries an airing list. Parse first lets BaseBTAResponse read the shared
 * content. It then hands the root's AiringList child element to the stored parser and keeps the
 * result in AiringList. The public constructor takes that parser from ParserFactory, and the
 * protected one lets a subclass supply its own.
 */
using System;
using Bellelin.BTA.Parsers;
using System.Xml;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
	public class BTAResponseCDNEPG : BaseBTAResponse
	{
		public const string PropertyAiringList = "AiringList";

		/// <summary>
		/// The initializer also gives the obsolete document constructor the factory parser, since
		/// that constructor assigns none itself.
		/// </summary>
		private IParser<XElement, T_AiringList> _AiringListParser = ParserFactory.AiringListParser;

		public BTAResponseCDNEPG()
			: base()
		{
			this._AiringListParser = ParserFactory.AiringListParser;
		}

		protected BTAResponseCDNEPG(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IParser<XElement, T_AiringList> airingListParser)
			: base(geoLocateParser)
		{
			if (null == airingListParser)
			{
				throw new ArgumentNullException("airingListParser");
			}

			this._AiringListParser = airingListParser;
		}

		public T_AiringList AiringList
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
		public BTAResponseCDNEPG(XDocument document)
			: base(document)
		{
		}
	}
}
