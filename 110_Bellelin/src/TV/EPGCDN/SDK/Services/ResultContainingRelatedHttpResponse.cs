/*
 * A result that also keeps the HttpResponse it was parsed from and exposes it through
 * IContainer<HttpResponse>. It counts a client or server error status as an error even when a
 * model was parsed.
 */
using Bellelin.Core.Container;
using Bellelin.Core.HTTP1_1;
using System;

namespace Bellelin.TV.EPGCDN.SDK.Services
{
	internal class ResultContainingRelatedHttpResponse<TResponse> :
		Result<TResponse>,
		IContainer<HttpResponse>
		where TResponse : class
	{
		public ResultContainingRelatedHttpResponse(TResponse response, HttpResponse httpResponse)
			: base(response)
		{
			this.ContainedHttpResponse = httpResponse ?? throw new ArgumentNullException(nameof(httpResponse));
		}

		protected override bool IsError
		{
			get
			{
				// A null status code gives a null class, which matches neither error class, so
				// only the base null-model check then decides.
				var statusCodeClass = this.ContainedHttpResponse.StatusCode?.GetClass();
				return base.IsError || statusCodeClass == StatusCodeClass.ClientError || statusCodeClass == StatusCodeClass.ServerError;
			}
		}

		/// <summary>
		/// The originating HttpResponse from which <see cref="Result{TResponse}.Response"/> was converted/parsed.
		/// </summary>
		protected virtual HttpResponse ContainedHttpResponse { get; }

		#region Explicit Interface Implementations

		HttpResponse IContainer<HttpResponse>.ContainedItem => this.ContainedHttpResponse;

		#endregion

	}
}
