using Bellelin.TV.Core;
using Bellelin.Core.Identification;

namespace Bellelin.TV.DomainModel
{
	/// <summary>
	/// Adds a settable Recording link to a streaming session wrapped from the data model.
	/// </summary>
	public class RecordingStreamingSession : StreamingSession<Bellelin.TV.DataModel.IRecordingStreamingSession>, IRecordingStreamingSession
	{
		public RecordingStreamingSession(Bellelin.TV.DataModel.IRecordingStreamingSession decoratedObject) : base(decoratedObject)
		{
			// Start offset and duration come from the wrapped session and may be set again by the
			// converter that builds this session (108 StreamingSessionConverter).
			StartOffset = ContainedObject.StartOffset;
			Duration = ContainedObject.Duration;
		}

		public IRecording Recording { get; set; }
		public System.TimeSpan? StartOffset { get; set; }
		public System.TimeSpan? Duration { get; set; }
	}
}
