/*
 * Times HTTP requests through the intervention pipeline. OnBeforeOperation wraps the request in a
 * parameters provider, which records the time it was created. OnAfterOperation reads that time
 * back as the start and returns a result provider, which logs a record named after the request
 * path when its value is fetched.
 */
using Bellelin.Core.Diagnostics.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModelServices.Performance
{
    public class HttpPerfMonInterventionHandler : IInterventionHandler<HttpRequest, HttpResponse>
    {
        #region Constructors

        public Lazy<ILogService<PerformanceMetric>> LogService { get; }

        public HttpPerfMonInterventionHandler(Lazy<ILogService<PerformanceMetric>> logService)
        {
            this.LogService = logService ?? throw new ArgumentNullException(nameof(logService));
        }

        #endregion

        #region IInterventionHandler<HttpRequest, HttpResponse> members

        /// <summary>
        /// The lambda only returns the request as it is. The created object matters because its
        /// Time field marks the start of the call.
        /// </summary>
        IValueProvider<HttpRequest> IInterventionHandler<HttpRequest, HttpResponse>.OnBeforeOperation(HttpRequest req)
            => new PerfMonInterventionParametersValueProvider<HttpRequest>(token => { return Task.FromResult(req); });

        Task IInterventionHandler<HttpRequest, HttpResponse>.OnOperation(HttpRequest req, IValueProvider<HttpRequest> onBeforeOperation, CancellationToken? token)
            => Task.FromResult<Object>(null);

        IValueProvider<HttpResponse> IInterventionHandler<HttpRequest, HttpResponse>.OnAfterOperation(HttpRequest req, IValueProvider<HttpRequest> onBeforeOperation, IValueProvider<HttpResponse> operation, Task onOperation)
        {
            // The direct cast needs the provider returned by OnBeforeOperation. The class is
            // passed as null, so the console line shows just the URI path. Building the result
            // provider reads the Lazy's Value here, not earlier.
            return new PerfMonInterventionResultValueProvider<HttpResponse>(operation, this.LogService, Task.FromResult(((PerfMonInterventionParametersValueProvider<HttpRequest>)onBeforeOperation).Time), null, req.Uri.AbsolutePath);
        }

        #endregion
    }
}
