/*
 * Reads a recording quota response. After the base parsing, the whole root element goes to a
 * string-filtering parser along with the item name RecordingQuota, and the returned list is
 * stored. The constructors follow the same pattern as the other responses: defaults from
 * ParserFactory, and a null check on the injected quota parser.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetRecordingQuota : BaseBTAResponse
    {
        public const string PropertyRecordingQuotaListItem = "RecordingQuota";

        private readonly IStringFilteringParser<XElement, List<T_RecordingQuota>> _RecordingQuotaParser;

        protected virtual IStringFilteringParser<XElement, List<T_RecordingQuota>> RecordingQuotaParser => _RecordingQuotaParser;

        public List<T_RecordingQuota> RecordingQuotas { get; set; }

        public BTAResponseGetRecordingQuota()
            : this(
                ParserFactory.GeoLocateParser,
                ParserFactory.RecordingQuotaListParser)
        { }

        protected BTAResponseGetRecordingQuota(
            IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser,
            IStringFilteringParser<XElement, List<T_RecordingQuota>> recordingQuotaParser
            ) : base(geoLocateParser)
        {
            _RecordingQuotaParser = recordingQuotaParser ?? throw new ArgumentNullException(nameof(recordingQuotaParser));
        }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // No child element is selected here. The parser receives the root itself together with
            // the item element name, and it produces the whole list.
            this.RecordingQuotas = _RecordingQuotaParser.Parse(document.Root, PropertyRecordingQuotaListItem);
        }
    }
}
