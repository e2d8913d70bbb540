/*
 * Wraps a failure reason that is never null; the constructor is internal, so only this assembly
 * creates instances.
 */
using System;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model
{
	public class DownloadRequestFailedError
	{
		internal DownloadRequestFailedError(DownloadRequestFailedReason reason)
		{
			Reason = reason ?? throw new ArgumentNullException(nameof(reason));
		}

		public DownloadRequestFailedReason Reason
		{ get; }
	}
}
