/*
 * Gives subclasses a ready pass-through over another ISTBRegistrationInfoService: both operations
 * forward to the wrapped instance by default, so a subclass overrides only the one it needs to
 * change. The wrapped instance is fixed at construction, must not be null, and is also exposed
 * through IDecorator.DecoratedObject for code holding the decorator.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.DecoratorPattern;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	public abstract class DecoratingSTBRegistrationInfoService : BaseSTBRegistrationInfoService, IDecorator<ISTBRegistrationInfoService>
	{
		public DecoratingSTBRegistrationInfoService(ISTBRegistrationInfoService deviceRegistrationServiceToDecorate)
		{
			DecoratedSTBRegistrationInfoService = deviceRegistrationServiceToDecorate ?? throw new ArgumentNullException(nameof(deviceRegistrationServiceToDecorate));
		}

		protected ISTBRegistrationInfoService DecoratedSTBRegistrationInfoService { get; }

		protected override Task<GetSTBRegistrationInfoResult> GetSTBRegistrationInfo(GetSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken = null)
		{
			return DecoratedSTBRegistrationInfoService.GetSTBRegistrationInfo(requestParameters, cancellationToken);
		}

		protected override Task<UpdateSTBRegistrationInfoResult> UpdateSTBRegistrationInfo(UpdateSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken = null)
		{
			return DecoratedSTBRegistrationInfoService.UpdateSTBRegistrationInfo(requestParameters, cancellationToken);
		}

		/// <summary>
		/// Explicit, so the wrapped service is reachable only through the IDecorator view, not
		/// through the class's own public members.
		/// </summary>
		ISTBRegistrationInfoService IDecorator<ISTBRegistrationInfoService>.DecoratedObject => DecoratedSTBRegistrationInfoService;
	}
}
