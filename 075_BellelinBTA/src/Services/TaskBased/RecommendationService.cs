/*
 * Keeps recommendation and tastes entry points whose calls each throw NotImplementedException
 * without sending a request; only GetTastes carries the Obsolete marker.
 */
using System;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
	internal class RecommendationService : BTABaseService
	{


		internal
		RecommendationService(SDK.HTTP.HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory)
		:
		base(httpClient, baseUriProvider, requestFactory)
		{

		}

		public
		virtual
		System.Threading.Tasks.Task<GetRecoResult>
		GetReco(GetRecoRequestParameters requestParameters)
		{
			// The method isn't async, so the exception is thrown synchronously from the call
			// instead of being stored in a Task.
			throw new NotImplementedException(NoLongerImplementedExceptionMessage);
		}

		[Obsolete("2021/06/28 (QRS): Deprecated since 5.2.2")]
		public
		virtual
		System.Threading.Tasks.Task<GetTastesResult>
		GetTastes(GetTastesRequestParameters requestParameters)
		{
			// This is the same synchronous throw, using the shared base-class message.
			throw new NotImplementedException(NoLongerImplementedExceptionMessage);
		}
	}
}
