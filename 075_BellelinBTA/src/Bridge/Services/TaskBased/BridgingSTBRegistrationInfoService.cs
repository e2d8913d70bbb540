/*
 * Adapts a concrete STBRegistrationInfoService object to the ISTBRegistrationInfoService contract.
 * Interface calls pass through the base class into these overrides, which hand the request and
 * token unchanged to the wrapped object and return its task as is.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	internal class BridgingSTBRegistrationInfoService : BaseSTBRegistrationInfoService
	{
		public BridgingSTBRegistrationInfoService(STBRegistrationInfoService deviceRegistrationServiceToBridge)
		{
			// A null service fails here with ArgumentNullException rather than later, at the first
			// call.
			BridgedSTBRegistrationInfoService = deviceRegistrationServiceToBridge ?? throw new ArgumentNullException(nameof(deviceRegistrationServiceToBridge));
		}

		/// <summary>
		/// Virtual, so a subclass may supply a different target.
		/// </summary>
		protected virtual STBRegistrationInfoService BridgedSTBRegistrationInfoService { get; }

		protected override Task<GetSTBRegistrationInfoResult> GetSTBRegistrationInfo(GetSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken = null)
		{
			return BridgedSTBRegistrationInfoService.GetSTBRegistrationInfo(requestParameters, cancellationToken);
		}

		protected override Task<UpdateSTBRegistrationInfoResult> UpdateSTBRegistrationInfo(UpdateSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken = null)
		{
			return BridgedSTBRegistrationInfoService.UpdateSTBRegistrationInfo(requestParameters, cancellationToken);
		}
	}
}
