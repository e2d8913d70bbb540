using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.TV.VQE.Services;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.VQE.Bridge.TaskBased
{
    /// <summary>
    /// Defines a decorator class for a <see cref="IVQEService"/> to allow intervention.
    /// </summary>
    public class InterveningVQEService : BaseDecoratingVQEService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InterveningVQEService"/> class.
        /// </summary>
        /// <param name="decoratedObject">The decorated object.</param>
        /// <param name="getNetworkConfigInterventionHandler">The vqe service get network configuration intervention handler.</param>
        /// <param name="getChannelConfigInterventionHandler">The vqe service get channel configuration intervention handler.</param>
        /// <param name="getBurstConfigInterventionHandler">The vqe service get burst configuration intervention handler.</param>
        public InterveningVQEService(IVQEService decoratedObject, IParameterlessInterventionHandler<IResult<string>> getNetworkConfigInterventionHandler,
            IParameterlessInterventionHandler<IResult<string>> getChannelConfigInterventionHandler, IParameterlessInterventionHandler<IResult<string>> getBurstConfigInterventionHandler)
            : base(decoratedObject)
        {
            // All three handlers are required, one for each operation, so no getter bypasses
            // intervention.
            GetNetworkConfigInterventionHandler = getNetworkConfigInterventionHandler ?? throw new ArgumentNullException(nameof(getNetworkConfigInterventionHandler));
            GetChannelConfigInterventionHandler = getChannelConfigInterventionHandler ?? throw new ArgumentNullException(nameof(getChannelConfigInterventionHandler));
            GetBurstConfigInterventionHandler = getBurstConfigInterventionHandler ?? throw new ArgumentNullException(nameof(getBurstConfigInterventionHandler));
        }

        /// <summary>
        /// Gets the get network configuration intervention handler.
        /// </summary>
        /// <value>
        /// The get network configuration intervention handler.
        /// </value>
        protected virtual IParameterlessInterventionHandler<IResult<string>> GetNetworkConfigInterventionHandler { get; }

        /// <summary>
        /// Gets the get channel configuration intervention handler.
        /// </summary>
        /// <value>
        /// The get channel configuration intervention handler.
        /// </value>
        protected virtual IParameterlessInterventionHandler<IResult<string>> GetChannelConfigInterventionHandler { get; }

        /// <summary>
        /// Gets the get burst configuration intervention handler.
        /// </summary>
        /// <value>
        /// The get burst configuration intervention handler.
        /// </value>
        protected virtual IParameterlessInterventionHandler<IResult<string>> GetBurstConfigInterventionHandler { get; }


        /// <summary>
        /// Directs the call to the decorated object and allows intervention.
        /// </summary>
        /// <param name="token">The optional cancellation token.</param>
        /// <returns>
        /// The result of the getter operation.
        /// </returns>
        protected override Task<IResult<string>> GetNetworkConfig(CancellationToken? token)
        {
            // base.GetNetworkConfig is the forwarding call to the decorated service, handed to the
            // intervention helper to run.
            return Intervention.PerformOperationWithIntervention(GetNetworkConfigInterventionHandler, base.GetNetworkConfig, token);
        }

        /// <summary>
        /// Directs the call to the decorated object and allows intervention.
        /// </summary>
        /// <param name="token">The optional cancellation token.</param>
        /// <returns>
        /// The result of the getter operation.
        /// </returns>
        protected override Task<IResult<string>> GetChannelConfig(CancellationToken? token)
        {
            return Intervention.PerformOperationWithIntervention(GetChannelConfigInterventionHandler, base.GetChannelConfig, token);
        }

        /// <summary>
        /// Directs the call to the decorated object and allows intervention.
        /// </summary>
        /// <param name="token">The optional cancellation token.</param>
        /// <returns>
        /// The result of the getter operation.
        /// </returns>
        protected override Task<IResult<string>> GetBurstConfig(CancellationToken? token)
        {
            // Passing base rather than this avoids calling this override again and recursing
            // without end.
            return Intervention.PerformOperationWithIntervention(GetBurstConfigInterventionHandler, base.GetBurstConfig, token);
        }
    }
}
