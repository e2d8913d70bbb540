/*
 * Wraps a rejection reason that is never null. The class is not sealed, and subclasses can add
 * detail such as a quota limit.
 */
using System;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model
{
	public class DownloadRequestRejectedError
	{
		internal DownloadRequestRejectedError(DownloadRequestRejectedReason reason)
		{
			Reason = reason ?? throw new ArgumentNullException(nameof(reason));
		}

		public DownloadRequestRejectedReason Reason
		{ get; }
	}
}
