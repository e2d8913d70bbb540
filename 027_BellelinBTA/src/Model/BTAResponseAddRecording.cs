using System;
using System.Xml.Linq;
using BellelinParsers = Bellelin.BTA.Parsers;
using System.Runtime.Serialization;


namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents a response from the BTAgent
    /// to a addRecording request.
    /// </summary>
    public partial class BTAResponseAddRecording : BaseBTAResponse
    {
        /// <summary>
        /// name of a XML property
        /// </summary>
        public const string PropertyRecording = "Recording";

        #region alias
        /// <summary>
        /// Parser of a T_RecordingResponse.
        /// </summary>
        private readonly BellelinParsers.IParser<XElement, T_RecordingResponse> _recordingResponseParser = BellelinParsers.ParserFactory.RecordingResponseParser;
        #endregion alias


        #region aspects
        /// <summary>Aspect Recording.</summary>
        [DataMember(Name = PropertyRecording)]
        public T_RecordingResponse Recording { get; set; }
        #endregion aspects


        #region structors
        /// <summary>
        /// Constructor.
        /// </summary>
        public BTAResponseAddRecording()
        {
            // This constructor does not check for null, so it relies on the factory property being
            // set; if it is null, the failure shows only later, in Parse.
            _recordingResponseParser = BellelinParsers.ParserFactory.RecordingResponseParser;
        }

        /// <summary>
        /// Constructor for an instance using an alternate parsing framework.
        /// </summary>
        /// <param name="geoLocateParser">Parse the geolocate element.</param>
        /// <param name="recordingResponseParser">Parser of a T_RecordingResponse.</param>
        /// <exception cref="ArgumentNullException">invalid dangling reference to geoLocateParser</exception>
        /// <exception cref="ArgumentNullException">invalid dangling reference to recordingResponseParser</exception>
        protected BTAResponseAddRecording(
            BellelinParsers.IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser,
            BellelinParsers.IParser<XElement, T_RecordingResponse> recordingResponseParser)
            : base(geoLocateParser: geoLocateParser)
        {
            // The base constructor validates geoLocateParser before this line, so with both null
            // the exception names geoLocateParser.
            _recordingResponseParser = recordingResponseParser ?? throw new ArgumentNullException(paramName: nameof(recordingResponseParser));
        }

        /// <summary>
        /// Constructor for an instance using an alternate parsing framework.
        /// </summary>
        /// <param name="recordingResponseParser">Parser of a T_RecordingResponse.</param>
        /// <exception cref="ArgumentNullException">invalid dangling reference to recordingResponseParser</exception>
        protected BTAResponseAddRecording(
            BellelinParsers.IParser<XElement, T_RecordingResponse> recordingResponseParser)
            : this(geoLocateParser: BellelinParsers.ParserFactory.GeoLocateParser, recordingResponseParser: recordingResponseParser)
        {

        }
        #endregion structors
    }

    #region obsolete
    partial class BTAResponseAddRecording
    {
        /// <summary>
        /// Constructor taking a XML document.
        /// </summary>
        /// <param name="document">a XML document</param>
        [Obsolete("2018/09/29: ")]
        public BTAResponseAddRecording(XDocument document)
            : base(document)
        {
        }
    }
    #endregion obsolete

    partial class BTAResponseAddRecording
    {
        /// <summary>
        /// Parse the data inside the XML Document received
        /// from the BTAgent.
        /// </summary>
        /// <param name="document">an XML document</param>
        /// <exception cref="ArgumentNullException">invalid dangling reference to document</exception>
        public override void Parse(XDocument document)
        {
            // The base call must stay first: it rejects a null document and fills GeoLocate before
            // the root is read.
            base.Parse(document: document);

            // A missing Recording element gives null here, and the parser receives it unchanged; a
            // document with no root throws, because Root is not null-checked.
            XElement recordingNode = 
                document.Root.Element(PropertyRecording);

            // Replaced on every parse, so a reused instance never keeps the previous recording.
            Recording = _recordingResponseParser.Parse(element: recordingNode);
        }
    }
}
