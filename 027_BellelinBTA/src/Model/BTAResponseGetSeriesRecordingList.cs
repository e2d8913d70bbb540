/*
 * Parses a series-recording-list response: the base class handles the common part, then the
 * SeriesList child of the root goes to one parser whose result is exposed as SeriesRecordingList.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetSeriesRecordingList : BaseBTAResponse
    {
        public const string PropertySeriesRecordingList = "SeriesList";

        /// <summary>
        /// The initializer runs before every constructor body, so the obsolete document constructor
        /// also ends up with the factory parser; the injecting constructor then overwrites it.
        /// </summary>
        private readonly IParser<XElement, T_Serieslist> _seriesRecordingListParser = ParserFactory.SeriesRecordingListParser;

        [DataMember(Name = PropertySeriesRecordingList)]
        public T_Serieslist SeriesRecordingList { get; private set; }

        public BTAResponseGetSeriesRecordingList()
        {
            _seriesRecordingListParser = ParserFactory.SeriesRecordingListParser;
        }

        public BTAResponseGetSeriesRecordingList(IParser<XElement, T_Serieslist> seriesRecordingListParser) : this(ParserFactory.GeoLocateParser, seriesRecordingListParser)
        { }

        public BTAResponseGetSeriesRecordingList(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IParser<XElement, T_Serieslist> seriesRecordingListParser) : base(geoLocateParser)
        {
            // A null parser is rejected at construction rather than failing later in Parse.
            _seriesRecordingListParser = seriesRecordingListParser ?? throw new ArgumentNullException(nameof(seriesRecordingListParser));
        }

        [Obsolete("2018/09/29: ")]
        public BTAResponseGetSeriesRecordingList(XDocument document) : base(document)
        { }

        public override void Parse(XDocument document)
        {
            base.Parse(document);
            // A missing root or SeriesList element passes null to the parser instead of throwing
            // here.
            this.SeriesRecordingList = _seriesRecordingListParser.Parse(document.Root?.Element(PropertySeriesRecordingList));
        }
    }
}
