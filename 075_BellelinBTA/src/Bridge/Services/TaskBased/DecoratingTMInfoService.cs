/*
 * Default ITMInfoService decorator: GetTMInfo forwards to the wrapped instance, which must be
 * non-null and is returned from IDecorator.DecoratedObject.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.DecoratorPattern;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	public abstract class DecoratingTMInfoService : BaseTMInfoService, IDecorator<ITMInfoService>
	{
		public DecoratingTMInfoService(ITMInfoService decoratingService)
		{
			DecoratingService = decoratingService ?? throw new ArgumentNullException(nameof(decoratingService));
		}

		/// <summary>
		/// Holds the inner service that every call is forwarded to and that DecoratedObject
		/// returns.
		/// </summary>
		protected ITMInfoService DecoratingService { get; }

		ITMInfoService IDecorator<ITMInfoService>.DecoratedObject => DecoratingService;

		protected override Task<GetTMInfoResult> GetTMInfo(GetTMInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return DecoratingService.GetTMInfo(requestParameters, cancellationToken);
		}
	}
}
