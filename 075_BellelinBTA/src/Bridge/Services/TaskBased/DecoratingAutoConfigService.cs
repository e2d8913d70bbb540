using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.DecoratorPattern;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/// <summary>
	/// An async-await pattern-based auto-config implementation of <see cref="IAutoConfigService"/> that can decorate any auto-configuration service and serves as the
	/// base for other auto-config service decorators.
	/// </summary>
	public abstract class DecoratingAutoConfigService : BaseAutoConfigService, IDecorator<IAutoConfigService>
	{
		// Constructors
		public DecoratingAutoConfigService(IAutoConfigService decoratedObject)
		{
			// The decorated service is required; a null argument throws here.
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
		}

		// Properties
		protected IAutoConfigService DecoratedObject { get; }

		// Methods
		protected override Task<AutoConfigResult> AutoConfig(AutoConfigRequestParameters requestParameters, CancellationToken? cancellationToken = null)
		{
			// The default null token lets derived classes call this without passing one.
			return DecoratedObject.AutoConfig(requestParameters, cancellationToken);
		}

		// IDecorator<T> Members
		IAutoConfigService IDecorator<IAutoConfigService>.DecoratedObject => DecoratedObject;
	}
}
