/*
 * Base class for services whose requests start from network-specific parameters. The constructor
 * stores a required selector of parameter factories. CreateNetworkSpecificRequestParameters
 * selects a factory, creates the parameters and passes them to a callback that builds the concrete
 * request.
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
            NetworkSpecificRequestParameterFactoryComponentSelector = networkSpecificRequestParameterFactoryComponentSelector ?? throw new ArgumentNullException(nameof(networkSpecificRequestParameterFactoryComponentSelector));
        }

        /// <summary>
        /// The callback sets the final request type, so this one helper serves every kind of
        /// request; a fresh parameter object is created on each call.
        /// </summary>
        protected virtual async Task<ParameterType> CreateNetworkSpecificRequestParameters<ParameterType>(Func<INetworkTypeSpecificRequestParameters, ParameterType> createParametersFunction, CancellationToken? token = null)
        {
            return createParametersFunction(await (await NetworkSpecificRequestParameterFactoryComponentSelector.SelectComponent().ConfigureAwait(false)).Create().ConfigureAwait(false));
        }
    }
}
