/*
 * Parses a series-recording response into two sections, Meta and Series. Each is read from its own
 * root child by its own injected parser.
 */
#region Using Directives

using System;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

#endregion

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// This class represents BTAResponseAddSeriesRecording.
	/// </summary>
	public class BTAResponseAddSeriesRecording : BaseBTAResponse
	{
		public BTAResponseAddSeriesRecording()
			: this(ParserFactory.EpgMetaParser, ParserFactory.SeriesParser)
		{
        }

        protected BTAResponseAddSeriesRecording(IParser<XElement, T_EPGMeta> epgMetaParser,
            IParser<XElement, T_Series> seriesParser)
		{
			// Both parsers are checked at construction, so a null one throws ArgumentNullException
			// before any parsing happens.
			_EpgMetaParser = epgMetaParser ?? throw new ArgumentNullException(nameof(epgMetaParser));
			_SeriesParser = seriesParser ?? throw new ArgumentNullException(nameof(seriesParser));
		}

		public T_EPGMeta Meta { get; set; }

		public T_Series Series { get; set; }

		public override void Parse(XDocument document)
		{
			base.Parse(document);

			// Because of the ?. on Root, a rootless document passes null to both parsers instead
			// of throwing here. Meta is parsed before Series.
			Meta = _EpgMetaParser.Parse(document.Root?.Element(PropertyMeta));
			Series = _SeriesParser.Parse(document.Root?.Element(PropertySeries));
		}

		private readonly IParser<XElement, T_EPGMeta> _EpgMetaParser;
		private readonly IParser<XElement, T_Series> _SeriesParser;

		internal const string PropertyMeta = "Meta";
		internal const string PropertySeries = "Series";
	}

}
