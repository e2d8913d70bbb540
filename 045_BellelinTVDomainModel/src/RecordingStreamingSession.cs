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
		}

		public IRecording Recording { get; set; }
		public System.TimeSpan? StartOffset => ContainedObject.StartOffset;
		public System.TimeSpan? Duration => ContainedObject.Duration;
	}
}
