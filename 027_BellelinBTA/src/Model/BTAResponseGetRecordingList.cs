/*
 * Reads a recording list response. After the base parsing, the root's Meta, RecordingHistory,
 * YourMatch and Social children go to four parsers, and the results are stored in properties with
 * private setters. The constructors set up those parsers in different ways. The parameterless
 * constructor and the obsolete document constructor assign them from ParserFactory with no null
 * checks. One protected constructor adds ParserFactory's geolocation parser and forwards to the
 * other. That other constructor gives the geolocation parser to the base class and rejects null
 * parsers.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetRecordingList : BaseBTAResponse
    {
        public const string PropertyMeta = "Meta";
        public const string PropertyRecordingHistory = "RecordingHistory";
        public const string PropertyYourMatch = "YourMatch";
        public const string PropertySocial = "Social";

        private readonly IParser<XElement, T_EPGMeta> _epgMetaParser;
        private readonly IParser<XElement, T_RecordingHistory> _recordingHistoryParser;
        private readonly IParser<XElement, T_Matches> _matchParser;
        private readonly IParser<XElement, T_Social> _socialParser;

        [DataMember(Name = PropertyMeta)]
        public T_EPGMeta Meta { get; private set; }
        [DataMember(Name = PropertyRecordingHistory)]
        public T_RecordingHistory RecordingHistory { get; private set; }
        [DataMember(Name = PropertyYourMatch)]
        public T_Matches YourMatch { get; private set; }
        [DataMember(Name = PropertySocial)]
        public T_Social Social { get; private set; }

        /// <summary>
        /// This constructor does not chain to the injecting constructor. The base class is
        /// therefore built through its own parameterless constructor, and no geolocation parser is
        /// passed to it from here.
        /// </summary>
        public BTAResponseGetRecordingList()
        {
            _epgMetaParser = ParserFactory.EPGMetaParser;
            _recordingHistoryParser = ParserFactory.RecordingHistoryParser;
            _matchParser = ParserFactory.MatchesParser;
            _socialParser = ParserFactory.SocialParser;
        }

        /// <summary>
        /// Supplies ParserFactory's geolocation parser and forwards the rest, so the null checks in
        /// the next constructor still apply to the four parsers given here.
        /// </summary>
        protected BTAResponseGetRecordingList(
            IParser<XElement, T_EPGMeta> epgMetaParser,
            IParser<XElement, T_RecordingHistory> recordingHistoryParser,
            IParser<XElement, T_Social> socialParser,
            IParser<XElement, T_Matches> matchParser) : this(
                ParserFactory.GeoLocateParser,
                epgMetaParser,
                recordingHistoryParser,
                socialParser,
                matchParser)
        {
        }

        protected BTAResponseGetRecordingList(
            IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser,
            IParser<XElement, T_EPGMeta> epgMetaParser,
            IParser<XElement, T_RecordingHistory> recordingHistoryParser,
            IParser<XElement, T_Social> socialParser,
            IParser<XElement, T_Matches> matchParser) : base(geoLocateParser)
        {
            _epgMetaParser = epgMetaParser ?? throw new ArgumentNullException(nameof(epgMetaParser));
            _recordingHistoryParser = recordingHistoryParser ?? throw new ArgumentNullException(nameof(recordingHistoryParser));
            _socialParser = socialParser ?? throw new ArgumentNullException(nameof(socialParser));
            _matchParser = matchParser ?? throw new ArgumentNullException(nameof(matchParser));
        }

        /// <summary>
        /// On this obsolete path, the document goes to the base constructor and the parsers come
        /// from ParserFactory, the same as in the parameterless constructor.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        public BTAResponseGetRecordingList(XDocument document) : base(document)
        {
            _epgMetaParser = ParserFactory.EPGMetaParser;
            _recordingHistoryParser = ParserFactory.RecordingHistoryParser;
            _matchParser = ParserFactory.MatchesParser;
            _socialParser = ParserFactory.SocialParser;
        }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // Root is dereferenced without ?., so a document with no root throws
            // NullReferenceException. An absent child element reaches its parser as null.
            this.Meta = this._epgMetaParser.Parse(document.Root.Element(PropertyMeta));
            this.RecordingHistory = this._recordingHistoryParser.Parse(document.Root.Element(PropertyRecordingHistory));
            this.YourMatch = this._matchParser.Parse(document.Root.Element(PropertyYourMatch));
            this.Social = this._socialParser.Parse(document.Root.Element(PropertySocial));
        }

    }
}
