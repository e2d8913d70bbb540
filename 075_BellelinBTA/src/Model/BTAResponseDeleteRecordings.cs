/*
 * Collects every Recordings child of the response root into a list. Each child is parsed
 * separately by an injected recording-select parser, which defaults to the factory's instance.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseDeleteRecordings : BaseBTAResponse
    {


        #region Constants

        internal const string PropertyRecordingsListItem = "Recordings";

        #endregion

        #region Fields

        private readonly IParser<XElement, T_RecordingSelect> _RecordingSelectParser;

        #endregion

        #region Constructor

        public BTAResponseDeleteRecordings()
            : this(ParserFactory.RecordingSelectParser)
        {
        }

        protected BTAResponseDeleteRecordings(IParser<XElement, T_RecordingSelect> recordingSelectParser)
        {
            this._RecordingSelectParser = recordingSelectParser ?? throw new ArgumentNullException(nameof(recordingSelectParser));
        }

        #endregion

        #region Properties 

        public List<T_RecordingSelect> Recordings { get; set; }

        #endregion

        #region BaseBTAResponse Members

        public override void Parse(XDocument document)
        {
            base.Parse(document);
            // Elements returns all direct children named Recordings in document order. Two such
            // elements give a two-item list, and none gives an empty list rather than null. ToList
            // runs the parser at once, so parser exceptions surface inside Parse. Root is read
            // without a null check.
            this.Recordings = document
                                    .Root
                                    .Elements(PropertyRecordingsListItem)
                                    .Select(e => { return this._RecordingSelectParser.Parse(e); })
                                    .ToList();
        }

        #endregion

    }

}
