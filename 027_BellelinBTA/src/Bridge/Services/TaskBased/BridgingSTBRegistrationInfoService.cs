/*
 * Adapts a concrete STBRegistrationInfoService to ISTBRegistrationInfoService through
 * BaseSTBRegistrationInfoService. The get and update operations both pass the request parameters
 * and the nullable cancellation token to the wrapped service as received, and return its task
 * without awaiting it.
 */
using Bellelin.BTA.Services.TaskBased;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class BridgingSTBRegistrationInfoService : BaseSTBRegistrationInfoService
    {
        public BridgingSTBRegistrationInfoService(STBRegistrationInfoService deviceRegistrationServiceToBridge)
        {
            // Rejects a null service at construction, so the forwarding overrides never call a
            // null target.
            BridgedSTBRegistrationInfoService = deviceRegistrationServiceToBridge ?? throw new System.ArgumentNullException(nameof(deviceRegistrationServiceToBridge));
        }

        protected virtual STBRegistrationInfoService BridgedSTBRegistrationInfoService { get; }

        #region BaseSTBRegistrationInfoService

        /// <summary>
        /// A null token is forwarded as null; it is not replaced with CancellationToken.None.
        /// </summary>
        protected override Task<GetSTBRegistrationInfoResult> GetSTBRegistrationInfo(BTA.Services.GetSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken = null)
        {
            return BridgedSTBRegistrationInfoService.GetSTBRegistrationInfo(requestParameters, cancellationToken);
        }

        protected override Task<UpdateSTBRegistrationInfoResult> UpdateSTBRegistrationInfo(BTA.Services.UpdateSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken = null)
        {
            return BridgedSTBRegistrationInfoService.UpdateSTBRegistrationInfo(requestParameters, cancellationToken);
        }

        #endregion
    }
}
