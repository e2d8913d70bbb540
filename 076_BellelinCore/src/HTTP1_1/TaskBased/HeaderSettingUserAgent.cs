/*
 * Sets one header on each outgoing request before it is sent, taking it either from a fixed
 * provider or from one that sees the request. The constructor used decides which single provider
 * is non-null, and GetHeaderToSet asks that one. SetHeader then decides whether the new header
 * replaces, joins or leaves alone a header already present with the same field name.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.Core.HTTP1_1.TaskBased
{
	public class HeaderSettingUserAgent<THeader> : DecoratingUserAgent
		where THeader : HttpHeader
	{
		public HeaderSettingUserAgent(IHttpClient httpClient, IValueProvider<THeader> headerProvider) : base(httpClient)
		{
			HeaderProvider = headerProvider ?? throw new ArgumentNullException(nameof(headerProvider));
		}

		public HeaderSettingUserAgent(IHttpClient httpClient, IValueProvider<HttpRequest, THeader> requestContextualHeaderProvider) : base(httpClient)
		{
			RequestContextualHeaderProvider = requestContextualHeaderProvider ?? throw new ArgumentNullException(nameof(requestContextualHeaderProvider));
		}

		protected IValueProvider<THeader> HeaderProvider { get; }

		protected IValueProvider<HttpRequest, THeader> RequestContextualHeaderProvider { get; }

		/// <summary>
		/// True only when built with the request-aware constructor; the other provider is then
		/// null, so every use must go through this check.
		/// </summary>
		protected bool IsHeaderProviderContextualToRequest() => null != RequestContextualHeaderProvider;

		protected override async Task<HttpRequest> OnBeforeExecutingRequestAsync(HttpRequest request, CancellationToken? token)
		{
			HttpRequest returnable = await base.OnBeforeExecutingRequestAsync(request, token).ConfigureAwait(false);

			THeader headerToSet = await GetHeaderToSet(request, token).ConfigureAwait(false);
			// A provider may yield null, and the request is then left unchanged.
			if(headerToSet is not null)
			{
				HttpHeader originalHeader = request.GetHeader(headerToSet.FieldName);
				SetHeader(request, originalHeader, headerToSet);
			}

			return returnable;
		}

		protected virtual Task<THeader> GetHeaderToSet(
			HttpRequest request,
			CancellationToken? token
		)
		{
			Task<THeader> headerToSetTask;
			if(IsHeaderProviderContextualToRequest())
			{
				headerToSetTask = RequestContextualHeaderProvider.GetValue(request, token);
			}
			else
			{
				headerToSetTask = HeaderProvider.GetValue(token);
			}

			return headerToSetTask;
		}

		protected virtual void SetHeader(HttpRequest request, HttpHeader originalHeader, THeader newHeader)
		{
			// Nothing is added when the new header is the same object, has the same field value as
			// the existing one, or has a null value.
			if(!ReferenceEquals(originalHeader, newHeader))
			{
				bool areFieldValuesEqual = (originalHeader?.FieldValue == newHeader?.FieldValue);
				if(!areFieldValuesEqual && newHeader is not null && null != newHeader.FieldValue)
				{
					// A header that may not repeat replaces the old one: existing value a and new
					// value b leaves just b, while a repeatable header keeps both.
					if(!newHeader.CanAppearMultipleTimesInTheSameMessage && originalHeader is not null)
					{
						request.Headers.Remove(originalHeader);
					}
					request.Headers.Add(newHeader);
				}
			}
		}
	}
}
