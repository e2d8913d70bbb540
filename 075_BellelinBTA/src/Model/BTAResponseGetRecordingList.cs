/*
 * Reads a recording list response into four properties that only Parse sets. The base class parses
 * the shared parts, then injected parsers take the Meta, RecordingHistory, YourMatch and Social
 * children of the root. Parsers come from the factory by default, or from a subclass through the
 * protected constructor.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class  BTAResponseGetRecordingList : BaseBTAResponse
    {
        internal const string PropertyMeta = "Meta";
        internal const string PropertyRecordingHistory = "RecordingHistory";
        internal const string PropertyYourMatch = "YourMatch";
        internal const string PropertySocial = "Social";

        private readonly IParser<XElement, T_EPGMeta> _EpgMetaParser;
        private readonly IParser<XElement, T_RecordingHistory> _RecordingHistoryParser;
        private readonly IParser<XElement, T_Matches> _MatchParser;
        private readonly IParser<XElement, T_Social> _SocialParser;

        /// <summary>
        /// Social comes before matches here, following the parameter order of the protected
        /// constructor. The two parsers have distinct types, so swapping them would not compile.
        /// </summary>
        public BTAResponseGetRecordingList() : this(ParserFactory.EpgMetaParser, ParserFactory.RecordingHistoryParser,
                                                    ParserFactory.SocialParser, ParserFactory.MatchesParser) { }

        protected BTAResponseGetRecordingList(IParser<XElement, T_EPGMeta> epgMetaParser, 
                                              IParser<XElement, T_RecordingHistory> recordingHistoryParser,
                                              IParser<XElement, T_Social> socialParser, 
                                              IParser<XElement, T_Matches> matchParser)
        {
            _EpgMetaParser = epgMetaParser ?? throw new ArgumentNullException(nameof(epgMetaParser));
            _RecordingHistoryParser = recordingHistoryParser ?? throw new ArgumentNullException(nameof(recordingHistoryParser));
            _SocialParser = socialParser ?? throw new ArgumentNullException(nameof(socialParser));
            _MatchParser = matchParser ?? throw new ArgumentNullException(nameof(matchParser));
        }

        /// <summary>
        /// Private setters mean only Parse fills these properties.
        /// </summary>
        public T_EPGMeta Meta { get; private set; }

        public T_RecordingHistory RecordingHistory { get; private set; }

        public T_Matches YourMatch { get; private set; }

        public T_Social Social { get; private set; }

        /// <summary>
        /// Root is read without a null check, so if the base parse gets this far a document with no
        /// root throws NullReferenceException. A missing child only gives its parser null.
        /// </summary>
        public override void Parse(XDocument document)
        {
            base.Parse(document);

            Meta = _EpgMetaParser.Parse(document.Root.Element(PropertyMeta));
            RecordingHistory = _RecordingHistoryParser.Parse(document.Root.Element(PropertyRecordingHistory));
            YourMatch = _MatchParser.Parse(document.Root.Element(PropertyYourMatch));
            Social = _SocialParser.Parse(document.Root.Element(PropertySocial));
        }
    }
}
