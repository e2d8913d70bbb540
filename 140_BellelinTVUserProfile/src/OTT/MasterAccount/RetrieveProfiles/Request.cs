/*
 * Request that needs a ServiceId; environment, brand and signal fields are optional and defaulted
 * in BaseRequest, which runs before the ServiceId null check.
 */
using System;

namespace Bellelin.TV.UserProfile.OTT.MasterAccount.RetrieveProfiles
{
    public class Request : BaseRequest
    {
        public Request(ServiceId serviceId, EnvironmentType environment = null, TrademarkType trademark = null, LighthouseSignalType signalType = null, LighthouseSignal signal= null) : base(environment, trademark, signalType, signal)
        {
            ServiceId = serviceId ?? throw new ArgumentNullException(nameof(serviceId));
        }

        public ServiceId ServiceId { get; }
    }
}
