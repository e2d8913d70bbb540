/*
 * Decorates an IAutoConfigService so that AutoConfig is routed through
 * Intervention.TryPerformOperationWithIntervention, along with an optional handler, the decorated
 * service's AutoConfig as the operation, and the caller's cancellation token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/// <summary>
	/// An async-await pattern-based auto-config implementation of <see cref="IAutoConfigService"/> that can intervene into calls to any auto-config service.
	/// </summary>
	public class InterveningAutoConfigService : DecoratingAutoConfigService
	{
		// Constructors
		public InterveningAutoConfigService(IAutoConfigService decoratedObject, 
			IInterventionHandler<AutoConfigRequestParameters, AutoConfigResult> autoConfigInterventionHandler = null) : base(decoratedObject)
		{
			// The handler is stored as given and may be null, because the parameter defaults to
			// null and is not checked.
			AutoConfigInterventionHandler = autoConfigInterventionHandler;
		}

		// Properties
		protected virtual IInterventionHandler<AutoConfigRequestParameters, AutoConfigResult> AutoConfigInterventionHandler { get; }

		// Methods
		protected override Task<AutoConfigResult> AutoConfig(AutoConfigRequestParameters requestParameters, CancellationToken? cancellationToken = null)
		{
			return Intervention.TryPerformOperationWithIntervention(requestParameters, AutoConfigInterventionHandler, DecoratedObject.AutoConfig, cancellationToken);
		}
	}
}
