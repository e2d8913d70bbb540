/*
 * Tells the count-limited re-invoking base class whether a get-consent call should run again. It
 * does so only when the awaited response carries the 500 or 503 code, and the constructor passes
 * the base a re-invoke limit of 1.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.UserConsent.SDK.API.Model;

namespace Bellelin.TV.UserConsent.SDK.Implementation.Service.Interventions
{
    internal class GetConsentInternalServerErrorInterventionHandler : CountLimitedReInvokingInterventionHandler<GetConsentRequest, GetConsentResponse>
    {
        public GetConsentInternalServerErrorInterventionHandler( Func<GetConsentRequest, CancellationToken?, Task<GetConsentResponse>> operationToReinvoke ) : base( operationToReinvoke, maximumNumberOfReInvokes: 1 )
        { }

        protected override async Task<bool> IsReInvokeNeeded( GetConsentRequest contextAtMethodInvocation,
                                                              IValueProvider< GetConsentRequest > onBeforeOperation,
                                                              IValueProvider< GetConsentResponse > operationResponseProvider, Task onOperation )
        {
            // Only the response is inspected; the request context, the before-operation provider
            // and the operation task are ignored. ConfigureAwait(false) lets the continuation run
            // without returning to the caller's context.
            var response = await operationResponseProvider.GetValue().ConfigureAwait( false );

            return response.Code == GetConsentResponseCode.Response500Code
                   || response.Code == GetConsentResponseCode.Response503Code;
        }
    }
}
