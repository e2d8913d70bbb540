/*
 * Parses a duplicate-series response into two sections, Meta and Series. Each is read from a child
 * of the root by its own injected parser, and the public constructor supplies the factory's EPG
 * meta and series parsers.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseDuplicateSeriesRecording : BaseBTAResponse
    {

        #region Constants

        internal const string PropertyMeta = "Meta";

        internal const string PropertySeries = "Series";

        #endregion

        #region Fields

        private readonly IParser<XElement, T_EPGMeta> _EPGMetaParser;
        private readonly IParser<XElement, T_Series> _SeriesParser;

        #endregion

        #region Constructor

        public BTAResponseDuplicateSeriesRecording()
            : this(ParserFactory.EpgMetaParser, ParserFactory.SeriesParser)
        {
        }

        /// <summary>
        /// Both parsers are null-checked in parameter order, so if both are null the exception
        /// names epgMetaParser.
        /// </summary>
        protected BTAResponseDuplicateSeriesRecording(IParser<XElement, T_EPGMeta> epgMetaParser, IParser<XElement, T_Series> seriesParser)
        {
            this._EPGMetaParser = epgMetaParser ?? throw new ArgumentNullException(nameof(epgMetaParser));
            this._SeriesParser = seriesParser ?? throw new ArgumentNullException(nameof(seriesParser));
        }

        #endregion

        #region Properties 

        public T_EPGMeta Meta { get; set; }

        public T_Series Series { get; set; }

        #endregion

        #region BaseBTAResponse Members

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // Root is null-conditional, so a document without a root gives both parsers null. Meta
            // is parsed before Series, so a failure in the series parser still leaves Meta set.
            this.Meta = this._EPGMetaParser.Parse(document.Root?.Element(PropertyMeta));
            this.Series = this._SeriesParser.Parse(document.Root?.Element(PropertySeries));
        }

        #endregion
    }

}
