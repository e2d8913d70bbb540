/*
 * Holds the EPG metadata and series carried by an update-series-recording reply. Parse runs the
 * base parse, then hands the Meta and Series children to two parsers set at construction. These
 * come from the factory by default, or are injected. When only those two are given, the factory
 * geo-locate parser is added.
 */
using System;
using Bellelin.BTA.Parsers;
using System.Xml.Linq;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	public class BTAResponseUpdateSeriesRecording : BaseBTAResponse
	{
		public BTAResponseUpdateSeriesRecording()
		{
			_epgMetaParser = ParserFactory.EPGMetaParser;
			_seriesParser = ParserFactory.SeriesParser;
		}

		public BTAResponseUpdateSeriesRecording(IParser<XElement, T_EPGMeta> epgMetaParser, IParser<XElement, T_Series> seriesParser) : this(ParserFactory.GeoLocateParser, epgMetaParser, seriesParser)
		{
		}

		public BTAResponseUpdateSeriesRecording(
			IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser,
			IParser<XElement, T_EPGMeta> epgMetaParser,
			IParser<XElement, T_Series> seriesParser)
			: base(geoLocateParser)
		{
			// Each null parser fails with ArgumentNullException, and the Meta check runs first.
			_epgMetaParser = epgMetaParser ?? throw new ArgumentNullException(nameof(epgMetaParser));
			_seriesParser = seriesParser ?? throw new ArgumentNullException(nameof(seriesParser));
		}
		
		public const string PropertyMeta = "Meta";

		[DataMember(Name = PropertyMeta)]
		public T_EPGMeta Meta { get; set; }

		public const string PropertySeries = "Series";

		[DataMember(Name = PropertySeries)]
		public T_Series Series { get; set; }

		private readonly IParser<XElement, T_EPGMeta> _epgMetaParser;
		private readonly IParser<XElement, T_Series> _seriesParser;

		[Obsolete("2018/09/29: this constructor will be deleted.")]
		public BTAResponseUpdateSeriesRecording(
			XDocument document)
			: base(document)
		{
		}

		public override void Parse(XDocument document)
		{
			base.Parse(document);

			// Meta is parsed before Series. With a null root, both parsers receive null.
			Meta = _epgMetaParser.Parse(document.Root?.Element(PropertyMeta));
			Series = _seriesParser.Parse(document.Root?.Element(PropertySeries));
		}
	}
}
