/*
 * HTTP failure variant for network or CDN errors. It adds nothing to the base, so the type itself
 * is the distinction.
 */
using System;
using Bellelin.Core.HTTP1_1;


namespace Bellelin.TV.DataCollection.DownloadToGo
{
	public class NetworkOrCDNHttpErrorHandlingParameter : HttpErrorHandlingParameter
	{
		public NetworkOrCDNHttpErrorHandlingParameter(HandlingType type, HttpResponse httpResponse, TimeSpan? duration = null) : base(type, httpResponse, duration)
		{
		}
	}
}
