/*
 * Wraps the raw HttpResponse in BTAHttpResponseGetAutoSuggest through the GetBTAHttpResponse hook
 * that the base constructor calls, and that wrapper becomes Response. The type is marked Obsolete
 * in favour of a replacement service, so the compiler warns on each use.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.Services.Endpoints;
using Bellelin.Core;
using Bellelin.Core.ChannelHandler;
using Bellelin.Core.Exceptions;
using Bellelin.Core.Exceptions.Http;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;

namespace Bellelin.BTA.Services.TaskBased
{
	[Obsolete("2018/11/13: Deprecated in BTA 5.2.3 - AutoSuggestService is replaced by SuggestionsService")]
	public class GetAutoSuggestResult : RequestResult<BTAHttpResponseGetAutoSuggest>
	{
		public GetAutoSuggestResult(HttpResponse httpResponse) : base(httpResponse)
		{
		}

		protected override BTAHttpResponseGetAutoSuggest GetBTAHttpResponse(HttpResponse httpResponse)
		{
			return new BTAHttpResponseGetAutoSuggest(httpResponse);
		}
	}
}
