/*
 * Requests Nte2 swimlane data from the broker. GetNte2Swimlane rejects null or invalid parameters,
 * has the RequestFactory build an XML request for a fixed relative path against the base URI,
 * sends it through the inherited HttpClient and returns the response wrapped in a
 * GetNte2SwimlaneResult.
 */
using System;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Validation;

namespace Bellelin.BTA.Services.TaskBased
{
	internal class Nte2SwimlaneService : BTABaseService
	{


		internal
		Nte2SwimlaneService(SDK.HTTP.HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory)
		:
		base(httpClient, baseUriProvider, requestFactory)
		{

		}

		public
		async
		System.Threading.Tasks.Task<GetNte2SwimlaneResult>
		GetNte2Swimlane(GetNte2SwimlaneRequestParameters requestParameters, System.Threading.CancellationToken? cancellationToken)
		{

			#region Argument Validation

			if(requestParameters == null)
			{
				throw new ArgumentNullException(nameof(requestParameters));
			}

			// If the parameters don't implement this interface, the cast gives null and the check
			// passes.
			if((requestParameters as IValidatable)?.IsValid() == false)
			{
				throw new ArgumentException("Invalid argument", nameof(requestParameters));
			}

            // A second validation interface is tested independently, so both must agree when both
            // are implemented.
            if ((requestParameters as Selberio.Core.IValidatable)?.Validate() == false)
            {
                throw new ArgumentException("Invalid argument", nameof(requestParameters));
            }

            #endregion

            // The path and the XML format are fixed, and the token also reaches request creation.
            var request = await RequestFactory.CreateRequest(ServiceDescription.GetNte2Swimlane_Method, BaseUriProvider, "broker/bta/getNte2Swimlane", requestParameters, "xml", cancellationToken).ConfigureAwait(false);

			var response = await ((IHttpClient)HttpClient).ExecuteRequest(request, cancellationToken).ConfigureAwait(false);

			// The result wraps the raw response; no status handling happens in this method.
			return new GetNte2SwimlaneResult(response);
		}
	}

}
