/*
 * Reads the root's Recording child into a T_RecordingResponse through an injected parser after the
 * base parse. The parser defaults to the factory's RecordingResponseParser.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseDuplicateRecording : BaseBTAResponse
    {

        #region Constants

        internal const string PropertyRecording = "Recording";

        #endregion

        #region Fields

        private readonly IParser<XElement, T_RecordingResponse> _RecordingResponseParser;

        #endregion

        #region Constructor

        public BTAResponseDuplicateRecording()
            : this(ParserFactory.RecordingResponseParser)
        {
        }

        /// <summary>
        /// Protected so derived types can supply another parser. Null is refused with
        /// ArgumentNullException.
        /// </summary>
        protected BTAResponseDuplicateRecording(IParser<XElement, T_RecordingResponse> recordingResponseParser)
        {
            _RecordingResponseParser = recordingResponseParser ?? throw new ArgumentNullException(nameof(recordingResponseParser));
        }

        #endregion

        #region Properties 

        public T_RecordingResponse Recording { get; set; }

        #endregion

        #region BaseBTAResponse Members

        public override void Parse(XDocument document)
        {
            base.Parse(document);
            // A missing Recording child reaches the parser as null. The root itself must exist,
            // since Root is dereferenced directly.
            this.Recording = this._RecordingResponseParser.Parse(document.Root.Element(PropertyRecording));
        }

        #endregion

    }

}
