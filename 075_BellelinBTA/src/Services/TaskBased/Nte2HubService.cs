/*
 * Requests Nte2 hub data from the broker. GetNte2Hub checks the parameters against both validation
 * interfaces, has the RequestFactory build an XML request for a fixed path, sends it through the
 * base service's HttpClient and wraps the response in a GetNte2HubResult. Its steps are written
 * inline and cannot be overridden.
 */
using System;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Validation;

namespace Bellelin.BTA.Services.TaskBased
{
	internal class Nte2HubService : BTABaseService
	{


		internal
		Nte2HubService(SDK.HTTP.HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory)
		:
		base(httpClient, baseUriProvider, requestFactory)
		{

		}

		public
		async
		System.Threading.Tasks.Task<GetNte2HubResult>
		GetNte2Hub(GetNte2HubRequestParameters requestParameters, System.Threading.CancellationToken? cancellationToken)
		{

			#region Argument Validation

			if(requestParameters == null)
			{
				throw new ArgumentNullException(nameof(requestParameters));
			}

			// Types that don't implement IValidatable skip this check, because the
			// null-conditional result is null, not false.
			if((requestParameters as IValidatable)?.IsValid() == false)
			{
				throw new ArgumentException("Invalid argument", nameof(requestParameters));
			}

            if ((requestParameters as Selberio.Core.IValidatable)?.Validate() == false)
            {
                throw new ArgumentException("Invalid argument", nameof(requestParameters));
            }

            #endregion

            // The cancellation token is handed to request creation as well as to sending.
            var request = await RequestFactory.CreateRequest(ServiceDescription.GetNte2Hub_Method, BaseUriProvider, "broker/bta/getNte2Hub", requestParameters, "xml", cancellationToken).ConfigureAwait(false);

			var response = await ((IHttpClient)HttpClient).ExecuteRequest(request, cancellationToken).ConfigureAwait(false);

			// The response is passed to the result without a status check here.
			return new GetNte2HubResult(response);
		}
	}

}
