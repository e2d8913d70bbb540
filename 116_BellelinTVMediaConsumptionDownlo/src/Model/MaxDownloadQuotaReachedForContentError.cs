/*
 * Rejection error whose reason is always the content quota reason, adding the limit passed in as
 * MaxSimultaneousDownloads.
 */
namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model
{
	public class MaxDownloadQuotaReachedForContentError : DownloadRequestRejectedError
	{
		internal MaxDownloadQuotaReachedForContentError(uint maxDownloads)
			: base(DownloadRequestRejectedReason.MaxDownloadContentQuotaReached)
		{
			MaxSimultaneousDownloads = maxDownloads;
		}

		public uint MaxSimultaneousDownloads
		{ get; }
	}
}
