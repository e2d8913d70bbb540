/*
 * Adapts a concrete AutoConfigService to IAutoConfigService by overriding
 * BaseAutoConfigService.AutoConfig to forward the parameters and token to the wrapped instance.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BridgedAutoConfigService = Bellelin.BTA.Services.TaskBased.AutoConfigService;
using BridgedAutoConfigParameters = Bellelin.BTA.Services.AutoConfigRequestParameters;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class BridgingAutoConfigService : BaseAutoConfigService
    {
        public BridgingAutoConfigService(BridgedAutoConfigService AutoConfigServiceToBridge)
        {
            // A null service throws ArgumentNullException here rather than on the first AutoConfig
            // call.
            BridgedAutoConfigService = AutoConfigServiceToBridge
                ?? throw new ArgumentNullException(nameof(AutoConfigServiceToBridge));
        }
        /// <summary>
        /// The property has the same name as the alias for its type, so one identifier names both.
        /// Because it is virtual, an override changes the forwarding target.
        /// </summary>
        protected virtual BridgedAutoConfigService BridgedAutoConfigService
        {
            get;
        }

        protected override Task<Bellelin.BTA.Services.TaskBased.AutoConfigResult> AutoConfig(Bellelin.BTA.Services.AutoConfigRequestParameters requestParameters, CancellationToken? cancellationToken = null)
        {
            return BridgedAutoConfigService.AutoConfig(requestParameters, cancellationToken);
        }
    }
}
