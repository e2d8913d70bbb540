using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.XPath;

using Bellelin.SELTANEX.Parsers;

namespace Bellelin.SELTANEX.Model {
    /// <summary>
    /// Deserialized DeleteRecordings response
    /// </summary>
    public class SELTANEXResponseDeleteRecordings : BaseSELTANEXResponse {
        /// <summary>
        /// Property 'Recordings' mapped onto property <see cref="Recordings"/>.
        /// </summary>
        public const string PropertyRecordingsListItem = "Recordings";

        /// <summary>
        /// Parser for <see cref="Recordings"/> property
        /// </summary>
        private readonly IParser<XElement, T_RecordingSelect> _recordingSelectParser = ParserFactory.RecordingSelectParser;

        /// <summary>
        /// <see cref="PropertyRecordingsListItem"/>
        /// </summary>
        public List<T_RecordingSelect> Recordings { get; set; }

        /// <summary>
        /// Default C'Tor.
        /// </summary>
        public SELTANEXResponseDeleteRecordings() {
            // The geo-locate parser is not passed here; it comes from whatever the implicit base
            // constructor sets up.
            _recordingSelectParser = ParserFactory.RecordingSelectParser;
        }

        /// <summary>
        /// Advanced C'Tor
        /// </summary>
        /// <param name="geoLocateParser">GeoLocate parser</param>
        /// <param name="recordingSelectParser">String parser for <see cref="SELTANEXResponseDeleteRecordings.Recordings"/> property</param>
        [ExcludeFromCodeCoverage]
        protected SELTANEXResponseDeleteRecordings(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IParser<XElement, T_RecordingSelect> recordingSelectParser)
            : base(geoLocateParser) {
            // A null parser is rejected at construction, so Parse can call it without a null
            // check.
            _recordingSelectParser = recordingSelectParser ?? throw new ArgumentNullException(nameof(recordingSelectParser));
        }

        /// <summary>
        /// Convenience overload: it uses the factory geo-locate parser and injects only the
        /// recording parser.
        /// </summary>
        [ExcludeFromCodeCoverage]
        protected SELTANEXResponseDeleteRecordings(IParser<XElement, T_RecordingSelect> recordingSelectParser) : this(ParserFactory.GeoLocateParser, recordingSelectParser) { }

        /// <summary>
        /// Start advanced C'Tor
        /// </summary>
        /// <remarks>
        /// Added to support unit testing.
        /// </remarks>
        /// <param name="document"><see cref="XDocument"/> to parse</param>
        [ExcludeFromCodeCoverage]
        [Obsolete("2018/09/29: ")]
        public SELTANEXResponseDeleteRecordings(XDocument document)
            : base(document) { }
        // End of added to support unit testing

        /// <summary>
        /// Parse XDocument to business model
        /// </summary>
        /// <param name="document"><see cref="XDocument"/> to parse</param>
        public override void Parse(XDocument document) {
            // Base fields are parsed before the recordings list.
            base.Parse(document);

            // When the root has no Recordings element, Recordings is left untouched and stays null
            // on a fresh instance; it is not set to an empty list. Each Recordings element becomes
            // one list item, in document order, so duplicates are kept.
            if (document.Root.Elements(PropertyRecordingsListItem).Any())
                Recordings = new List<T_RecordingSelect>(document.Root.Elements(PropertyRecordingsListItem).Select(e => _recordingSelectParser.Parse(e)));
        }
    }
}
