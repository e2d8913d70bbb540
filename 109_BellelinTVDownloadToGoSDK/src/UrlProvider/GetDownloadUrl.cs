/*
 * Request and quota error types for fetching a download URL. The request bundles what is asked
 * for, its owner and the playout device, and throws on any null part, which includes passing an
 * Undefined enum value since those are null. The quota-exceeded error extends the base error type
 * with content and global quota details.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UrlProvider
{
	using System;

	public class GetDownloadUrlRequest
	{
		public GetDownloadUrlRequest(ItemType itemType, ItemId itemId, OwnerType ownerType, OwnerId ownerId, Playout playout)
		{
			ItemType = itemType ?? throw new ArgumentNullException(nameof(itemType));
			ItemId = itemId ?? throw new ArgumentNullException(nameof(itemId));
			OwnerType = ownerType ?? throw new ArgumentNullException(nameof(ownerType));
			OwnerId = ownerId ?? throw new ArgumentNullException(nameof(ownerId));
			Playout = playout ?? throw new ArgumentNullException(nameof(playout));
		}

		public ItemType ItemType { get; }

		public ItemId ItemId { get; }

		public OwnerType OwnerType { get; }

		public OwnerId OwnerId { get; }

		public Playout Playout { get; }
	}

	/// <summary>
	/// Unlike the shared base error instances, each of these carries its own quota data.
	/// </summary>
	public class GetDownloadUrlConcurrentQuotaExceededErrorResponse : GetDownloadUrlErrorResponse
	{
		/// <summary>
		/// Both quotas are required, and construction goes through the protected internal base
		/// constructor.
		/// </summary>
		internal GetDownloadUrlConcurrentQuotaExceededErrorResponse(ContentQuota contentQuota, GlobalQuota globalQuota)
		{
			ContentQuota = contentQuota ?? throw new ArgumentNullException(nameof(contentQuota));
			GlobalQuota = globalQuota ?? throw new ArgumentNullException(nameof(globalQuota));
		}

		public ContentQuota ContentQuota { get; }

		public GlobalQuota GlobalQuota { get; }
	}
}
