/*
 * Parses a response that carries one recording. After base.Parse handles the common content, the
 * root's Recording child goes through a T_RecordingResponse parser into the Recording property.
 * The parser is fixed at construction, either from ParserFactory or from a subclass.
 */
using System;
using System.Runtime.Serialization;
using Bellelin.BTA.Parsers;
using System.Xml;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
	public class BTAResponseDuplicateRecording : BaseBTAResponse
	{
		public const string PropertyRecording = "Recording";

		private readonly IParser<XElement, T_RecordingResponse> _recordingResponseParser;

		public BTAResponseDuplicateRecording()
		{
			_recordingResponseParser = ParserFactory.RecordingResponseParser;
		}

		protected BTAResponseDuplicateRecording(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IParser<XElement, T_RecordingResponse> recordingResponseParser)
			: base(geoLocateParser)
		{
			if (null == recordingResponseParser)
			{
				throw new ArgumentNullException("recordingResponseParser");
			}

			_recordingResponseParser = recordingResponseParser;
		}

		/// <summary>
		/// Lets a subclass swap only the recording parser while keeping the factory geo-locate
		/// parser. The cast throws InvalidCastException if that object does not implement the
		/// filtering interface.
		/// </summary>
		protected BTAResponseDuplicateRecording(IParser<XElement, T_RecordingResponse> recordingResponseParser)
			:
		this((IStringFilteringParser<XElement, T_GeoLocate>)ParserFactory.GeoLocateParser, recordingResponseParser)
		{
		}

		[Obsolete("2018/09/29: ")]
		public BTAResponseDuplicateRecording(XDocument document)
			: base(document)
		{
		}

		/// <summary>
		/// DataMember gives the serialized member the same string that Parse uses as the XML
		/// element name.
		/// </summary>
		[DataMember(Name = PropertyRecording)]
		public T_RecordingResponse Recording
		{
			get;
			set;
		}

		public override void Parse(System.Xml.Linq.XDocument document)
		{
			base.Parse(document);

			this.Recording = _recordingResponseParser.Parse(document.Root.Element(PropertyRecording));
		}
	}
}
