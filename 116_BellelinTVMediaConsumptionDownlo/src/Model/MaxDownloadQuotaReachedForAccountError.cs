/*
 * Rejection error whose reason is always the account quota reason, adding the limit passed in as
 * MaxSimultaneousDownloads.
 */
namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model
{
	public class MaxDownloadQuotaReachedForAccountError : DownloadRequestRejectedError
	{
		internal MaxDownloadQuotaReachedForAccountError(uint maxDownloads)
			: base(DownloadRequestRejectedReason.MaxDownloadAccountQuotaReached)
		{
			MaxSimultaneousDownloads = maxDownloads;
		}

		public uint MaxSimultaneousDownloads
		{ get; }
	}
}
