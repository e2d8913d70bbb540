/*
 * Reads an update-recording reply by passing the root's Recording child, after the base parse, to
 * a T_RecordingResponse parser held in a readonly field.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseUpdateRecording : BaseBTAResponse
    {
        internal const string PropertyRecording = "Recording";

        private readonly IParser<XElement, T_RecordingResponse> _RecordingResponseParser;


        public BTAResponseUpdateRecording() : this(ParserFactory.RecordingResponseParser)
        { }

        /// <summary>
        /// Null is refused here so that Parse can call the parser without checking; subclasses may
        /// pass their own parser.
        /// </summary>
        protected BTAResponseUpdateRecording(IParser<XElement, T_RecordingResponse> recordingResponseParser)
        {
            _RecordingResponseParser = recordingResponseParser ?? throw new ArgumentNullException(nameof(recordingResponseParser));
        }


        public T_RecordingResponse Recording { get; set; }


        public override void Parse(XDocument document)
        {
            base.Parse(document);

            Recording = _RecordingResponseParser.Parse(document.Root.Element(PropertyRecording));
        }
    }
}
