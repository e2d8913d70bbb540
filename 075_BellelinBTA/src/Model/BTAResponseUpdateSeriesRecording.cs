/*
 * Reads an update-series-recording reply: after the base parse, the root's Meta child goes to the
 * EPG metadata parser and its Series child to the series parser. Both parsers come from
 * ParserFactory by default, or from a subclass through the protected constructor, which rejects
 * nulls.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseUpdateSeriesRecording : BaseBTAResponse
    {
        internal const string PropertyMeta = "Meta";   
        
        internal const string PropertySeries = "Series";

        private readonly IParser<XElement, T_EPGMeta>  _EpgMetaParser;
        private readonly IParser<XElement, T_Series>  _SeriesParser;

        public BTAResponseUpdateSeriesRecording() : this(ParserFactory.EpgMetaParser, ParserFactory.SeriesParser)
        {
            _EpgMetaParser = ParserFactory.EpgMetaParser;
            _SeriesParser = ParserFactory.SeriesParser;
        }

        protected BTAResponseUpdateSeriesRecording(IParser<XElement, T_EPGMeta> epgMetaParser, IParser<XElement, T_Series> seriesParser)
        {
            _EpgMetaParser = epgMetaParser ?? throw new ArgumentNullException(nameof(epgMetaParser));
            _SeriesParser = seriesParser ?? throw new ArgumentNullException(nameof(seriesParser));
        }

        public T_EPGMeta Meta { get; set; }

        public T_Series Series { get; set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);
            
            // Root must exist; either child may be missing, and it is then handed to its parser as
            // null.
            Meta = _EpgMetaParser.Parse(document.Root.Element(PropertyMeta));

            Series = _SeriesParser.Parse(document.Root.Element(PropertySeries));
        }
    }
}
