/*
 * Routes a VCAS configuration request made through the IDrmConfigurationCapability interface to a
 * protected abstract method. A subclass supplies the lookup, while the explicitly implemented
 * interface member stays reachable only through an interface reference.
 */
namespace Bellelin.LiveTV.Implementation.TaskBased.Bridge
{
    using Bellelin.LiveTV.API.Service.Models.GetVCASConfiguration;
    using Bellelin.LiveTV.API.Service.TaskBased;
    using System.Threading;
    using System.Threading.Tasks;

    public abstract class BaseDrmConfigurationCapability : IDrmConfigurationCapability
    {
        protected abstract Task<IResponseModel> GetVCASConfiguration(IRequestModel requestModel, API.Service.IExecutionContext executionContext, CancellationToken? cancellationToken);

        Task<IResponseModel> IDrmConfigurationCapability.GetVCASConfiguration(IRequestModel requestModel, API.Service.IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return GetVCASConfiguration(requestModel, executionContext, cancellationToken);
        }
    }
}
