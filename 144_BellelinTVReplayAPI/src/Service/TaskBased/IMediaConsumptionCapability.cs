/*
 * Asynchronous contract for opening a media consumption session in three ways, which differ in how
 * much the request says about the client. The current-client request names no client; the
 * given-client request adds an identifier, network type and client type; the remote-client request
 * also adds an IP address and geolocation. All three return the same shared response model, whose
 * success variant carries the session and whose error variant carries an Error.
 */
using System.Threading;
using System.Threading.Tasks;
using OpenMediaConsumptionSession = Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSession;
using OpenMediaConsumptionSessionForCurrentClient = Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSessionForCurrentClient;
using OpenMediaConsumptionSessionForGivenClient = Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSessionForGivenClient;
using OpenMediaConsumptionSessionForRemoteClient = Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSessionForRemoteClient;

namespace Bellelin.TVReplay.API.Service.TaskBased {
    public interface IMediaConsumptionCapability {
        Task<OpenMediaConsumptionSession.IResponseModel> OpenMediaConsumptionSessionForCurrentClient(
            OpenMediaConsumptionSessionForCurrentClient.IRequestModel requestArgs,
            IExecutionContext executionContext = null, CancellationToken? cancellationToken = null);

        Task<OpenMediaConsumptionSession.IResponseModel> OpenMediaConsumptionSessionForGivenClient(
            OpenMediaConsumptionSessionForGivenClient.IRequestModel requestArgs,
            IExecutionContext executionContext = null, CancellationToken? cancellationToken = null);

        Task<OpenMediaConsumptionSession.IResponseModel> OpenMediaConsumptionSessionForRemoteClient(
            OpenMediaConsumptionSessionForRemoteClient.IRequestModel requestArgs,
            IExecutionContext executionContext = null, CancellationToken? cancellationToken = null);
    }
}
