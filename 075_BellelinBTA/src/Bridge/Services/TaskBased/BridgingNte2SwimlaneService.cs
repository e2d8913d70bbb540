/*
 * Adapts a concrete Nte2SwimlaneService to INte2SwimlaneService by forwarding the single operation
 * to the wrapped instance.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    internal class BridgingNte2SwimlaneService : BaseNte2SwimlaneService
    {
        public BridgingNte2SwimlaneService(Nte2SwimlaneService bridgedDeviceRegistrationService)
        {
            // A null argument fails here, with the parameter named
            // bridgedDeviceRegistrationService in the exception, rather than on the first call.
            BridgedNte2SwimlaneService = bridgedDeviceRegistrationService ?? throw new ArgumentNullException(nameof(bridgedDeviceRegistrationService));
        }
        protected Nte2SwimlaneService BridgedNte2SwimlaneService { get; }

        protected override Task<GetNte2SwimlaneResult> GetNte2Swimlane(GetNte2SwimlaneRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return BridgedNte2SwimlaneService.GetNte2Swimlane(requestParameters, cancellationToken);
        }
    }
}
