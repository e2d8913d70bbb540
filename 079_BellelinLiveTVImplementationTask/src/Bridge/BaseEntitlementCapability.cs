/*
 * Routes the two operations of IEntitlementCapability, one returning entitlements and one
 * returning entitled channels, to matching protected abstract methods. Each interface member is
 * implemented explicitly and forwards its arguments unchanged. A subclass overrides the protected
 * pair, and callers reach them only through an interface reference.
 */
namespace Bellelin.LiveTV.Implementation.TaskBased.Bridge
{
    using Bellelin.LiveTV.API.Service.Models.GetEntitlements;
    using Bellelin.LiveTV.API.Service.TaskBased;
    using System.Threading;
    using System.Threading.Tasks;

    public abstract class BaseEntitlementCapability : IEntitlementCapability
    {
        protected abstract Task<IResponseModel> GetEntitlements(IRequestModel requestArgs, API.Service.IExecutionContext executionContext, CancellationToken? cancellationToken);
        protected abstract Task<API.Service.Models.GetEntitledChannels.IResponseModel> GetEntitledChannels(API.Service.Models.GetEntitledChannels.IRequestModel requestArgs, API.Service.IExecutionContext executionContext, CancellationToken? cancellationToken);

        Task<IResponseModel> IEntitlementCapability.GetEntitlements(IRequestModel requestArgs, API.Service.IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return GetEntitlements(requestArgs, executionContext, cancellationToken);
        }

        /// <summary>
        /// Uses fully qualified GetEntitledChannels model types because the using directive imports
        /// only the GetEntitlements models.
        /// </summary>
        Task<API.Service.Models.GetEntitledChannels.IResponseModel> IEntitlementCapability.GetEntitledChannels(API.Service.Models.GetEntitledChannels.IRequestModel requestArgs, API.Service.IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return GetEntitledChannels(requestArgs, executionContext, cancellationToken);
        }
    }
}
