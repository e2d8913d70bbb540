/*
 * Streaming session tied to an airing, its start time and IsCscSession.
 */
using System;

namespace Bellelin.TV.DomainModel
{
	public interface IAiringStreamingSession : IStreamingSession
	{
		IAiring Airing { get; }
		DateTime? AiringStart { get; }
		bool IsCscSession { get; }
	}
}
