/*
 * Starts, refreshes, stops and checks watches on a [grp][loc][csc] combination through the broker.
 * All four methods follow the same path: reject null, run the Core.Validation check, have the
 * inherited request factory build an XML-format request for a broker/csc path, and execute it
 * through the shared HTTP client cast to IHttpClient. Each wraps the response in its own result
 * type. The optional cancellation token is passed only to the request factory; the ExecuteRequest
 * call receives none, so the token has no effect on that call's wait for the response.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.SDK.HTTP;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
    internal class ConcurrentStreamCheckingService : BTABaseService
    {
        internal ConcurrentStreamCheckingService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory)
            : base(httpClient, baseUriProvider, requestFactory)
        {
        }

        /// <summary>Start a Watch for a [grp][loc][csc] combination.</summary>
        public virtual async Task<StartWatchResult> StartWatch(StartWatchRequestParameters requestParameters, CancellationToken? cancellationToken = null)
        {
            // Null is rejected before validation, so the interface cast below never receives null.
            if (requestParameters == null) throw new ArgumentNullException(nameof(requestParameters));
            // Only the Core.Validation interface is checked here, unlike SetChannelNumbering,
            // which also checks the Selberio one.
            if (requestParameters is Core.Validation.IValidatable && !((Core.Validation.IValidatable)requestParameters).IsValid()) throw new ArgumentException("Invalid argument", nameof(requestParameters));

            // The ServiceDescription constant and the relative path together select the broker
            // operation. A null token is forwarded unchanged.
            var httpRequest = await RequestFactory.CreateRequest(ServiceDescription.StartWatch_Method, BaseUriProvider, "broker/csc/cscStartWatch", requestParameters, "xml", cancellationToken).ConfigureAwait(false);
            // The cast picks IHttpClient's ExecuteRequest. If the stored client type did not
            // implement that interface, this line would throw InvalidCastException at runtime.
            var httpResponse = await ((IHttpClient)HttpClient).ExecuteRequest(httpRequest).ConfigureAwait(false);
            // The result is built from the raw response without checking status here, so any
            // interpretation of errors happens inside StartWatchResult.
            var result = new StartWatchResult(httpResponse);

            return result;
        }

        /// <summary>Stop a Watch for a [grp][loc][csc] combination.</summary>
        public virtual async Task<StopWatchResult> StopWatch(StopWatchRequestParameters requestParameters, CancellationToken? cancellationToken = null)
        {
            if (requestParameters == null) throw new ArgumentNullException(nameof(requestParameters));
            // As in StartWatch, parameters not implementing Core.Validation.IValidatable skip
            // validation and go straight to the request factory.
            if (requestParameters is Core.Validation.IValidatable && !((Core.Validation.IValidatable)requestParameters).IsValid()) throw new ArgumentException("Invalid argument", nameof(requestParameters));

            var httpRequest = await RequestFactory.CreateRequest(ServiceDescription.StopWatch_Method, BaseUriProvider, "broker/csc/cscStopWatch", requestParameters, "xml", cancellationToken).ConfigureAwait(false);
            var httpResponse = await ((IHttpClient)HttpClient).ExecuteRequest(httpRequest).ConfigureAwait(false);
            var result = new StopWatchResult(httpResponse);

            return result;
        }

        /// <summary>Indicate that the BTA is still interested in a Watch for a [grp][loc][csc] combination.</summary>
        public virtual async Task<RefreshWatchResult> RefreshWatch(RefreshWatchRequestParameters requestParameters, CancellationToken? cancellationToken = null)
        {
            if (requestParameters == null) throw new ArgumentNullException(nameof(requestParameters));
            // Only IsValid is consulted; a failing check stops the refresh before any request is
            // built.
            if (requestParameters is Core.Validation.IValidatable && !((Core.Validation.IValidatable)requestParameters).IsValid()) throw new ArgumentException("Invalid argument", nameof(requestParameters));

            // Same flow as StartWatch with the cscRefreshWatch path and RefreshWatch_Method,
            // keeping an existing watch alive rather than creating one.
            var httpRequest = await RequestFactory.CreateRequest(ServiceDescription.RefreshWatch_Method, BaseUriProvider, "broker/csc/cscRefreshWatch", requestParameters, "xml", cancellationToken).ConfigureAwait(false);
            var httpResponse = await ((IHttpClient)HttpClient).ExecuteRequest(httpRequest).ConfigureAwait(false);
            var result = new RefreshWatchResult(httpResponse);

            return result;
        }

        /// <summary>Ask whether some clients are streaming a [grp][loc][csc] combination.</summary>
        public virtual async Task<CheckWatchResult> CheckWatch(CheckWatchRequestParameters requestParameters, CancellationToken? cancellationToken = null)
        {
            if (requestParameters == null) throw new ArgumentNullException(nameof(requestParameters));
            // Invalid parameters throw ArgumentException synchronously within the task, before any
            // network traffic.
            if (requestParameters is Core.Validation.IValidatable && !((Core.Validation.IValidatable)requestParameters).IsValid()) throw new ArgumentException("Invalid argument", nameof(requestParameters));

            var httpRequest = await RequestFactory.CreateRequest(ServiceDescription.CheckWatch_Method, BaseUriProvider, "broker/csc/cscCheckWatch", requestParameters, "xml", cancellationToken).ConfigureAwait(false);
            var httpResponse = await ((IHttpClient)HttpClient).ExecuteRequest(httpRequest).ConfigureAwait(false);
            // The answer to whether clients are streaming is read from the response by
            // CheckWatchResult; this method returns it unchanged.
            var result = new CheckWatchResult(httpResponse);

            return result;
        }
    }
}
