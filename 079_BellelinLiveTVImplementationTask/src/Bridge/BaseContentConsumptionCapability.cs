/*
 * Routes calls made through the IContentConsumptionCapability interface to a protected abstract
 * method that subclasses override. The interface member is implemented explicitly, so callers
 * reach it only through an interface reference, and a subclass supplies the work without exposing
 * a public method of its own.
 */
namespace Bellelin.LiveTV.Implementation.TaskBased.Bridge
{
    using IResponseModel = Bellelin.LiveTV.API.Service.Models.OpenLiveTvSession.IResponseModel;
    using Bellelin.LiveTV.API.Service.Models.OpenLiveTvSessionForCurrentClient;
    using Bellelin.LiveTV.API.Service.TaskBased;
    using System.Threading;
    using System.Threading.Tasks;

    public abstract class BaseContentConsumptionCapability : IContentConsumptionCapability
    {
        protected abstract Task<IResponseModel> OpenLiveTvSessionForCurrentClient(IRequestModel requestArgs, API.Service.IExecutionContext executionContext, CancellationToken? cancellationToken);

        Task<IResponseModel> IContentConsumptionCapability.OpenLiveTvSessionForCurrentClient(IRequestModel requestArgs, API.Service.IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return OpenLiveTvSessionForCurrentClient(requestArgs, executionContext, cancellationToken);
        }
    }
}
