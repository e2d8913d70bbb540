/*
 * Builds request parameters that depend on the network type. The injected selector picks a
 * factory, the factory creates the network-specific parameters, and a caller-supplied function
 * turns them into the final parameter object.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;

namespace Bellelin.BTA.Bridge.TaskBased
{
    public abstract class BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices
    {
        protected virtual IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> NetworkSpecificRequestParameterFactoryComponentSelector { get; }

        public BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector)
        {
            // A null selector throws here, so later calls can rely on it.
            NetworkSpecificRequestParameterFactoryComponentSelector = networkSpecificRequestParameterFactoryComponentSelector ?? throw new ArgumentNullException(nameof(networkSpecificRequestParameterFactoryComponentSelector));
        }

        /// <summary>
        /// The same token flows to both the selector and the factory. Exceptions from either step
        /// propagate and skip createParametersFunction.
        /// </summary>
        protected virtual async Task<ParameterType> CreateNetworkSpecificRequestParameters<ParameterType>(Func<INetworkTypeSpecificRequestParameters, ParameterType> createParametersFunction, 
                                                                                                          CancellationToken? token = null)
        {
            var networkTypeSpecificRequestParameterFactory = await NetworkSpecificRequestParameterFactoryComponentSelector.SelectComponent(token).ConfigureAwait(false);

            var networkTypeSpecificRequestParameters = await networkTypeSpecificRequestParameterFactory.Create(token).ConfigureAwait(false);  // returns INetworkTypeSpecificRequestParameters

            // The conversion runs synchronously on the created parameters.
            return createParametersFunction(networkTypeSpecificRequestParameters);
        }
    }
}
