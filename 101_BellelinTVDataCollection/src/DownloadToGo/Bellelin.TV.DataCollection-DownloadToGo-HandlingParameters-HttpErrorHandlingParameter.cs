/*
 * Abstract base for failures reported through an HTTP response. The result is fixed to Failure,
 * and the response must not be null.
 */
using System;
using Bellelin.Core.HTTP1_1;


namespace Bellelin.TV.DataCollection.DownloadToGo
{
	public abstract class HttpErrorHandlingParameter : BaseHandlingParameter
	{
		public HttpErrorHandlingParameter(HandlingType type, HttpResponse httpResponse, TimeSpan? duration = null) : base(type, HandlingResultType.Failure, duration)
		{
			HttpResponse = httpResponse ?? throw new ArgumentNullException(nameof(httpResponse));
		}


		public HttpResponse HttpResponse { get; }
	}
}
