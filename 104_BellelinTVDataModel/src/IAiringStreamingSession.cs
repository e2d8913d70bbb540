using System;

namespace Bellelin.TV.DataModel
{
	/// <summary>
	/// Streaming session for an airing; AiringStart is nullable when no playout timestamp is known.
	/// </summary>
	public interface IAiringStreamingSession : IStreamingSession
	{
		/// <summary>
		/// Airing information.
		/// </summary>
		IAiringDataModel Airing { get; }

		/// <summary>
		/// Describes the timestamp of the Airing playout.
		/// </summary>
		DateTime? AiringStart { get; }

		/// <summary>
		/// True if the current streaming session is playing from the resource created by CSC, false otherwise. 
		/// </summary>
		bool IsCscSession { get; }
	}
}
