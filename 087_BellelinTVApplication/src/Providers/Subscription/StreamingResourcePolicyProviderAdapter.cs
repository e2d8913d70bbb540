/*
 * Exposes the BTA streaming resource policy lookup through the subscription model's policy
 * provider interface. The constructor hands every dependency to the base provider, which resolves
 * the policy. GetStreamingResourcePolicy awaits that BTA result and translates it into the
 * subscription model's enum.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.BTA;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Services;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using ReadOnlyStreamingResourcePolicyProvider = Bellelin.TV.BTAIntegration.Model.ReadOnlyStreamingResourcePolicyProvider;

namespace Bellelin.TV.Application.Providers.Subscription
{
    using Model = global::Bellelin.TV.Subscription.API.Model;

    public class StreamingResourcePolicyProviderAdapter : ReadOnlyStreamingResourcePolicyProvider, Model.IStreamingResourcePolicyProvider
    {
        public StreamingResourcePolicyProviderAdapter(
            IValueProvider<NetworkConnectionType> networkConnectionTypeProvider,
            IValueProvider<string> macAddressProvider,
            IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkParameterFactory,
            IAccountInfoService accountInfoService)
            : base(networkConnectionTypeProvider, macAddressProvider, networkParameterFactory, accountInfoService)
        {
        }

        /// <summary>
        /// Declared with new, so it hides the base method rather than overriding it. A reference
        /// typed as the base class still reaches the BTA-typed method, not this translation.
        /// </summary>
        public new async Task<Model.StreamingResourcePolicy> GetStreamingResourcePolicy(CancellationToken? cancellationToken)
        {
            var result = await base.GetStreamingResourcePolicy(cancellationToken).ConfigureAwait(false);

            switch (result)
            {
                case StreamingResourcePolicy.SD:
                    return Model.StreamingResourcePolicy.SD;
                case StreamingResourcePolicy.HD:
                    return Model.StreamingResourcePolicy.HD;
                // SD and HD map to their model counterparts. Every other BTA value falls back to
                // Off.
                default:
                    return Model.StreamingResourcePolicy.Off;
            }
        }
    }
}
