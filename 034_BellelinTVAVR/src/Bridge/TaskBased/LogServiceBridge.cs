/*
 * Adapts the SDK LogService to the bridge ILogService. InstantiateBridgedService, overridden from
 * the base class, builds the LogService from the HTTP client and base URI providers given to the
 * constructor. LogMessage hands its work to the base's ExecuteMethodOnBridgedService as a lambda
 * over a service and a token.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.AVR.SDK.Services.TaskBased;
using Bellelin.TV.AVR.SDK.Model;
using System;
using Bellelin.Core.BridgePattern.TaskBased;

namespace Bellelin.TV.AVR.Bridge.TaskBased
{
    public class LogServiceBridge : BaseHttpServiceBridge<LogService>, ILogService
    {
        public LogServiceBridge(
            IValueProvider<IHttpClient> httpClientProvider,
            IValueProvider<Uri> baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        {
        }

        #region Bridged Service Methods

        Task<LogMessageResult> ILogService.LogMessage(LogMessageRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            // The lambda forwards the request unchanged; the service and token it receives come
            // from the base class rather than straight from this method's arguments.
            return ExecuteMethodOnBridgedService<LogMessageResult>((service, token) =>
            {
                return service.LogMessage(requestParameters, token);
            }, cancellationToken);
        }

        #endregion

        protected override Task<LogService> InstantiateBridgedService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider, CancellationToken? cancellationToken)
        {
            // Returns an already completed task and ignores the token; each call makes a new
            // LogService from the same providers.
            return Task.FromResult(new LogService(httpClientProvider, baseUriProvider));
        }
    }
}
