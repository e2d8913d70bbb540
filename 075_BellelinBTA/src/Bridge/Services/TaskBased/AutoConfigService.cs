using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/// <summary>
	/// An async-await pattern-based abstract implementation of <see cref="IAutoConfigService"/> for auto-configuring service client instances.
	/// </summary>
	public abstract class BaseAutoConfigService : IAutoConfigService
	{
		// Methods
		protected abstract Task<AutoConfigResult> AutoConfig(AutoConfigRequestParameters requestParameters, CancellationToken? cancellationToken);

		// IAutoConfigService Members
		Task<AutoConfigResult> IAutoConfigService.AutoConfig(AutoConfigRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			// Forwards to the overridable method so that bridges and decorators share one entry
			// point.
			return AutoConfig(requestParameters, cancellationToken);
		}
	}

	/// <summary>
	/// A class for auto-configuring classic service client instances to peform async operations and return async results using an async-await pattern.
	/// </summary>
	internal class BridgingAutoConfigService : BaseAutoConfigService
	{
		// Constructors
		public BridgingAutoConfigService(AutoConfigService autoConfigServiceToBridge)
		{
			// The classic auto-config service must be present; a null argument throws immediately.
			BridgedAutoConfigService = autoConfigServiceToBridge ?? throw new ArgumentNullException(nameof(autoConfigServiceToBridge));
		}

		// Properties
		protected virtual AutoConfigService BridgedAutoConfigService { get; }

		// Methods
		protected override Task<AutoConfigResult> AutoConfig(AutoConfigRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			// The result and any fault of the classic service's task are returned unchanged.
			return BridgedAutoConfigService.AutoConfig(requestParameters, cancellationToken);
		}
	}
}
