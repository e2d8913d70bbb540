/*
 * Parses a response that holds EPG metadata and a series. base.Parse handles the shared content,
 * then the root's Meta and Series children each go to their own parser, and the results are stored
 * in Meta and Series. Both parsers are set once at construction and are readonly afterwards.
 */
using System;
using System.Runtime.Serialization;
using Bellelin.BTA.Parsers;
using System.Xml;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
	public class BTAResponseDuplicateSeriesRecording : BaseBTAResponse
	{
		public const string PropertyMeta = "Meta";

		public const string PropertySeries = "Series";

		private readonly IParser<XElement, T_EPGMeta> _epgMetaParser;

		private readonly IParser<XElement, T_Series> _seriesParser;

		public BTAResponseDuplicateSeriesRecording()
		{
			_epgMetaParser = ParserFactory.EPGMetaParser;
			_seriesParser = ParserFactory.SeriesParser;
		}

		[Obsolete("2018/09/29: ")]
		public BTAResponseDuplicateSeriesRecording(XDocument document)
			: base(document)
		{
		}

		/// <summary>
		/// Both parsers are rejected when null before either field is set, so Parse never
		/// dereferences a missing parser.
		/// </summary>
		protected BTAResponseDuplicateSeriesRecording(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IParser<XElement, T_EPGMeta> epgMetaParser, IParser<XElement, T_Series> seriesParser)
			: base(geoLocateParser)
		{
			if (null == epgMetaParser)
			{
				throw new ArgumentNullException("epgMetaParser");
			}
			if (null == seriesParser)
			{
				throw new ArgumentNullException("seriesParser");
			}

			_epgMetaParser = epgMetaParser;
			_seriesParser = seriesParser;
		}

		/// <summary>
		/// Chains to the full constructor with the factory geo-locate parser, so a subclass needs
		/// to supply only the two element parsers.
		/// </summary>
		protected BTAResponseDuplicateSeriesRecording(IParser<XElement, T_EPGMeta> epgMetaParser, IParser<XElement, T_Series> seriesParser)
			:
		this((IStringFilteringParser<XElement, T_GeoLocate>)ParserFactory.GeoLocateParser, epgMetaParser, seriesParser)
		{
		}

		[DataMember(Name = PropertyMeta)]
		public T_EPGMeta Meta
		{
			get;
			set;
		}

		[DataMember(Name = PropertySeries)]
		public T_Series Series
		{
			get;
			set;
		}

		public override void Parse(System.Xml.Linq.XDocument document)
		{
			base.Parse(document);

			// The null-conditional Root means a document without a root element hands null to both
			// parsers here instead of throwing.
			Meta = _epgMetaParser.Parse(document.Root?.Element(PropertyMeta));
			Series = _seriesParser.Parse(document.Root?.Element(PropertySeries));
		}
	}
}
