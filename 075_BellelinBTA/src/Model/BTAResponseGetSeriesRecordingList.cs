/*
 * Reads a series recording list response. After the base class parses the shared parts, the
 * injected parser reads the SeriesList child of the root into SeriesRecordingList.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetSeriesRecordingList : BaseBTAResponse
    {
        internal const string PropertySeriesRecordingList = "SeriesList";

        private readonly IParser<XElement, T_Serieslist> _SeriesRecordingListParser;

        #region Constructors

        public BTAResponseGetSeriesRecordingList() : this(ParserFactory.SeriesListParser) {  }

        protected BTAResponseGetSeriesRecordingList(IParser<XElement, T_Serieslist> seriesRecordingListParser)
        {
            _SeriesRecordingListParser = seriesRecordingListParser ?? throw new ArgumentNullException(nameof(seriesRecordingListParser));
        }

        #endregion Constructors

        public T_Serieslist SeriesRecordingList { get; private set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // Root?. hands the parser null instead of throwing when the document has no root. The
            // element read is SeriesList, which differs from the property's name.
            SeriesRecordingList = _SeriesRecordingListParser.Parse(document.Root?.Element(PropertySeriesRecordingList));
        }
    }
}
