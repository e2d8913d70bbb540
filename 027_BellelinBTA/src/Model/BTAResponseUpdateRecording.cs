/*
 * Holds the recording returned by an update-recording reply, parsed from the Recording child after
 * the base parse. The constructors differ only in which parsers they supply. The one-argument form
 * pairs the given recording parser with the factory geo-locate parser.
 */
using System;

using Bellelin.BTA.Parsers;

using System.Xml.Linq;
using System.Runtime.Serialization;


namespace Bellelin.BTA.Model
{
	public class BTAResponseUpdateRecording : BaseBTAResponse
	{
		public BTAResponseUpdateRecording()
		{
			_recordingResponseParser = ParserFactory.RecordingResponseParser;
		}

		public BTAResponseUpdateRecording(IParser<XElement, T_RecordingResponse> recordingResponseParser) : this(ParserFactory.GeoLocateParser, recordingResponseParser)
		{
		}

		public BTAResponseUpdateRecording(
			IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser,
			IParser<XElement, T_RecordingResponse> recordingResponseParser)
			: base(geoLocateParser)
		{
			// A null recording parser fails here with ArgumentNullException.
			_recordingResponseParser = recordingResponseParser ?? throw new ArgumentNullException(nameof(recordingResponseParser));
		}

		public const string PropertyRecording = "Recording";

		[DataMember(Name = PropertyRecording)]
		public T_RecordingResponse Recording { get; set; }

		private readonly IParser<XElement, T_RecordingResponse> _recordingResponseParser;

		[Obsolete("2018/09/29: this constructor will be deleted.")]
		public BTAResponseUpdateRecording(
			XDocument document)
			: base(document)
		{
		}

		public override void Parse(XDocument document)
		{
			base.Parse(document);

			// A null root throws NullReferenceException here, while a missing Recording child
			// reaches the parser as null.
			Recording = _recordingResponseParser.Parse(document.Root.Element(PropertyRecording));
		}
	}
}
