using System;

namespace Bellelin.TV.DataModel
{
	/// <summary>
	/// Null StartOffset and Duration mean trick play is not limited to a range.
	/// </summary>
	public interface IRecordingStreamingSession : IStreamingSession
	{
		/// <summary>
		/// Recording information.
		/// </summary>
		IRecordingDataModel Recording { get; }

		/// <summary>
		/// Start Offset for trick play.
		/// </summary>
		TimeSpan? StartOffset { get; }

		/// <summary>
		/// Duration for trick play.
		/// </summary>
		TimeSpan? Duration { get; }
	}
}
