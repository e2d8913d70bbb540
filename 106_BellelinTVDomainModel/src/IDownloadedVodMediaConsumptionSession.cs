/*
 * Streaming session for a downloaded VOD, also holding its media consumption session.
 */
using Bellelin.TV.Media;

namespace Bellelin.TV.DomainModel
{
	public interface IDownloadedVodMediaConsumptionSession : IStreamingSession
	{
		DownloadedVod DownloadedVod { get; }
		MediaConsumptionSession MediaConsumptionSession { get; }
	}
}
