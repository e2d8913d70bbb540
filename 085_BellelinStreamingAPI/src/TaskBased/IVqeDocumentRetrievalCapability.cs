/*
 * Declares an asynchronous contract for fetching override, channel and network configuration
 * documents, and for registering or unregistering change callbacks for each kind. Each of the nine
 * operations takes a request model and the caller's IExecutionContext, which gives client id,
 * client type and network type. Each also takes an optional nullable cancellation token that
 * defaults to null. Override requests are keyed by account id and MAC address. Channel and network
 * registration requests carry only the delegate.
 */
using System.Threading.Tasks;
using Bellelin.Streaming.API.Models.GetOverrideConfiguration;
using Bellelin.Streaming.API.Models.GetChannelsConfiguration;
using System.Threading;
using Bellelin.Streaming.API.Models.RegisterOnOverrideConfigurationChanged;
using Bellelin.Streaming.API.Models.UnregisterOnOverrideConfigurationChanged;
using Bellelin.Streaming.API.Models.RegisterOnChannelsConfigurationChanged;
using Bellelin.Streaming.API.Models.UnregisterOnChannelsConfigurationChanged;
using Bellelin.Streaming.API.Models.GetNetworkConfiguration;
using Bellelin.Streaming.API.Models.RegisterOnNetworkConfigurationChanged;
using Bellelin.Streaming.API.Models.UnregisterOnNetworkConfigurationChanged;

namespace Bellelin.Streaming.API.TaskBased
{
    public interface IVqeDocumentRetrievalCapability
    {
        /// <summary>
        /// The result is either an ISuccessResponseModel, whose document is null when absent, or an
        /// IErrorResponseModel carrying an Error such as AccountNotOwned or UnknownMacAddress.
        /// Callers must test which one the task returned.
        /// </summary>
        Task<Models.GetOverrideConfiguration.IResponseModel> GetOverrideConfiguration(Models.GetOverrideConfiguration.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken = null);
        /// <summary>
        /// The registered delegate receives the account id, MAC address and new document of the
        /// override that changed or was added.
        /// </summary>
        Task<Models.RegisterOnOverrideConfigurationChanged.IResponseModel> RegisterOnOverrideConfigurationChanged(Models.RegisterOnOverrideConfigurationChanged.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken = null);
        /// <summary>
        /// The request names an account and MAC address and lists any number of delegates to remove
        /// in one call.
        /// </summary>
        Task<Models.UnregisterOnOverrideConfigurationChanged.IResponseModel> UnregisterOnOverrideConfigurationChanged(Models.UnregisterOnOverrideConfigurationChanged.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken = null);

        Task<Models.GetChannelsConfiguration.IResponseModel> GetChannelsConfiguration(Models.GetChannelsConfiguration.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken = null);
        /// <summary>
        /// Channel and network change delegates receive only the new document string, with no
        /// account or MAC key.
        /// </summary>
        Task<Models.RegisterOnChannelsConfigurationChanged.IResponseModel> RegisterOnChannelsConfigurationChanged(Models.RegisterOnChannelsConfigurationChanged.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken = null);
        Task<Models.UnregisterOnChannelsConfigurationChanged.IResponseModel> UnregisterOnChannelsConfigurationChanged(Models.UnregisterOnChannelsConfigurationChanged.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken = null);

        Task<Models.GetNetworkConfiguration.IResponseModel> GetNetworkConfiguration(Models.GetNetworkConfiguration.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken = null);
        Task<Models.RegisterOnNetworkConfigurationChanged.IResponseModel> RegisterOnNetworkConfigurationChanged(Models.RegisterOnNetworkConfigurationChanged.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken = null);
        Task<Models.UnregisterOnNetworkConfigurationChanged.IResponseModel> UnregisterOnNetworkConfigurationChanged(Models.UnregisterOnNetworkConfigurationChanged.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken = null);
    }
}
