/*
 * Parses an add-recording response. After the base null check, the injected parser turns the
 * root's Recording child into Recording.
 */
#region Using Directives

using System;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

#endregion

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// This class represents BTAResponseAddRecording.
	/// </summary>
	public class BTAResponseAddRecording : BaseBTAResponse
	{
		/// <summary>
		/// The default constructor takes the recording parser from ParserFactory. The protected
		/// constructor accepts a different parser and rejects null.
		/// </summary>
		public BTAResponseAddRecording() : this(ParserFactory.RecordingResponseParser)
		{
		}

		protected BTAResponseAddRecording(IParser<XElement, T_RecordingResponse> recordingResponseParser)
		{
			_RecordingResponseParser =
				recordingResponseParser ?? throw new ArgumentNullException(nameof(recordingResponseParser));
		}

		public T_RecordingResponse Recording { get; set; }

		public override void Parse(XDocument document)
		{
			base.Parse(document);

			// Unlike the series-recording response, this does not null-guard Root.
			Recording = _RecordingResponseParser.Parse(document.Root.Element(PropertyRecording));
		}

		private readonly IParser<XElement, T_RecordingResponse> _RecordingResponseParser;

		internal const string PropertyRecording = "Recording";
	}
}
