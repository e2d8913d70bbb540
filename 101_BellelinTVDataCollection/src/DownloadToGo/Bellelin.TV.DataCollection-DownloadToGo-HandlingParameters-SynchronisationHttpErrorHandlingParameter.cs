/*
 * HTTP failure variant whose handling type is always Synchronize, so callers pass only the
 * response.
 */
using System;
using Bellelin.Core.HTTP1_1;


namespace Bellelin.TV.DataCollection.DownloadToGo
{
	public class SynchronisationHttpErrorHandlingParameter : HttpErrorHandlingParameter
	{
		public SynchronisationHttpErrorHandlingParameter(HttpResponse httpResponse, TimeSpan? duration = null) : base(HandlingType.Synchronize, httpResponse, duration)
		{
		}
	}
}
