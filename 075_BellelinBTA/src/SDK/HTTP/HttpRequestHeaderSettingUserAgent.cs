/*
 * Decorates an HTTP client so each request gets a header before being forwarded. The header comes
 * from one of two providers, whichever the chosen constructor set: a fixed provider, or one that
 * is given the request.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.HTTP.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers;

namespace Bellelin.BTA.SDK.HTTP
{
	internal class HttpRequestHeaderSettingUserAgent<THeader> : BaseDecoratingUserAgent where THeader : Core.HTTP1_1.HttpHeader
	{
		internal HttpRequestHeaderSettingUserAgent(IHttpClient httpClientToDecorate, IValueProvider<THeader> headerProvider)
			: base(httpClientToDecorate)
		{
			if (headerProvider == null)
				throw new ArgumentNullException(nameof(headerProvider));

			HeaderProvider = headerProvider;
		}

		internal HttpRequestHeaderSettingUserAgent(IHttpClient httpClientToDecorate, IValueProvider<Core.HTTP1_1.HttpRequest, THeader> contextualHeaderProvider)
			: base(httpClientToDecorate)
		{
			if (contextualHeaderProvider == null)
				throw new ArgumentNullException(nameof(contextualHeaderProvider));

			ContextualHeaderProvider = contextualHeaderProvider;
		}


		protected virtual IValueProvider<THeader> HeaderProvider { get; }
		protected virtual IValueProvider<Core.HTTP1_1.HttpRequest, THeader> ContextualHeaderProvider { get; }


		protected override Task<Core.HTTP1_1.HttpResponse> ExecuteRequest(Core.HTTP1_1.HttpRequest request, CancellationToken? cancellationToken)
		{
			// The fixed provider wins when it is set; otherwise the contextual one, which the
			// other constructor always sets, is given the request.
			var previousUserAgent = HeaderProvider != null ? HeaderProvider.GetValue() : ContextualHeaderProvider.GetValue(request);

			if (previousUserAgent.HasMeaningInRequestMessage)
			{
				// The header is added only when it has meaning in a request message, and then only
				// if it may repeat or no header with its FieldName is already present. The request
				// is changed in place before the base call.
				if (previousUserAgent.CanAppearMultipleTimesInTheSameMessage  ||  request.GetHeader(previousUserAgent.FieldName) == null)
					request.Headers.Add(previousUserAgent);
			}
			
			return base.ExecuteRequest(request, cancellationToken);
		}

    }
}
