/*
 * Collects every RecordingQuota element directly under the root into a list. The base class reads
 * the shared parts first, then the injected parser handles each element in document order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetRecordingQuota : BaseBTAResponse
    {
        internal const string PropertyRecordingQuotaListItem = "RecordingQuota";

        private readonly IParser<XElement, T_RecordingQuota> _RecordingQuotaParser;
        
        public BTAResponseGetRecordingQuota() : this(ParserFactory.RecordingQuotaParser) {  }

        protected BTAResponseGetRecordingQuota(IParser<XElement, T_RecordingQuota> recordingQuotaParser)
        {
            _RecordingQuotaParser = recordingQuotaParser ?? throw new ArgumentNullException(nameof(recordingQuotaParser));
        }

        public List<T_RecordingQuota> RecordingQuotas { get; set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // Elements finds direct children only. When there are none the result is an empty
            // list, not null. ToList runs every parser call right away, so a failing element makes
            // Parse fail.
            RecordingQuotas = document.Root.Elements(PropertyRecordingQuotaListItem).Select(e => _RecordingQuotaParser.Parse(e)).ToList();
        }
    }
}
