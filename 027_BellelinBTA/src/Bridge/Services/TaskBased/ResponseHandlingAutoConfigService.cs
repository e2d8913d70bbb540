/*
 * Decorates an IAutoConfigService so an IHandlerInjector can act on each AutoConfig response. The
 * injector may invoke the decorated AutoConfig again, using the same request parameters and
 * cancellation token.
 */
using Bellelin.BTA.Notifications;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/// <summary>
	/// Decorates an 'AutoConfig' service to intervene upon its responses. 
	/// </summary>
	[Obsolete("2019/01/28: Use InterveningAccountInfoService instead.")]
	public class ResponseHandlingAutoConfigService : IDecoratorPattern<IAutoConfigService>, IAutoConfigService
	{
		#region Construction / Destruction

		/// <summary>
		/// The private setter is used only by the constructor, so this stays fixed after
		/// construction unless a subclass overrides the getter.
		/// </summary>
		public virtual IAutoConfigService DecoratedObject { get; private set; }

		public virtual IHandlerInjector HandlerInjector { get; private set; }

		public ResponseHandlingAutoConfigService(IAutoConfigService decoratedObject, IHandlerInjector handlerInjector)
		{
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));

			HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
		}

		#endregion

		#region Communication

		/// <summary>
		/// DecoratedObject.AutoConfig is read once per call and reused for any repeated invocation
		/// the injector makes.
		/// </summary>
		Task<AutoConfigResult> IAutoConfigService.AutoConfig(AutoConfigRequestParameters requestParameters, CancellationToken? cancellationToken)
		=> HandlerInjector.StartAndInjectHandler<AutoConfigResult, AutoConfigRequestParameters, BTAHttpResponseAutoConfig>(DecoratedObject.AutoConfig, requestParameters, cancellationToken);

		#endregion
	}
}
