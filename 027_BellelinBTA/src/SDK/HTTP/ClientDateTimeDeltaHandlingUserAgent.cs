using System;
using System.Threading.Tasks;
using System.Threading;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage.TaskBased;

namespace Bellelin.BTA.SDK.HTTP
{
    /// <summary>
    /// Provides methods to automatically provide the necessary values to the user agent to handle the retrieval and
    /// storing of the client date time delta value.
    /// </summary>
    public class ClientDateTimeDeltaHandlingUserAgent : DecoratingUserAgent
    {
        /// <summary>
        /// Both dependencies are required; null throws.
        /// </summary>
        public ClientDateTimeDeltaHandlingUserAgent(IHttpClient httpClient, IValueProvider<DateTime> currentClientDateTimeValueProvider, IValueStorage<TimeSpan> clientDateTimeDeltaStorage)
            : base(httpClient)
        {
            CurrentClientDateTimeValueProvider = currentClientDateTimeValueProvider ?? throw new ArgumentNullException(nameof(currentClientDateTimeValueProvider));
            ClientDateTimeDeltaStorage = clientDateTimeDeltaStorage ?? throw new ArgumentNullException(nameof(clientDateTimeDeltaStorage));
        }

        /// <summary>
        /// Gets the value provider that is used for providing the client device's current time.
        /// </summary>
        protected virtual IValueProvider<DateTime> CurrentClientDateTimeValueProvider
        {
            get;
        }

        /// <summary>
        /// Gets the value storage that is used for storing the client date time delta value.
        /// </summary>
        protected virtual IValueStorage<TimeSpan> ClientDateTimeDeltaStorage
        {
            get;
        }

        protected override async Task<HttpRequest> OnBeforeExecutingRequestAsync(HttpRequest request, CancellationToken? token)
        {
            // Both tasks start before either is awaited, so the time lookup overlaps the base
            // step.
            var beforeTask = base.OnBeforeExecutingRequestAsync(request, token);

            // OPTIMIZATION: While still executing "BeforeExecuting" functionality of the base class,
            // also start retrieving the current time as this operation probably will take some processing
            // (as it might involve requesting the time from an external resource).
            var currentTimeTask = CurrentClientDateTimeValueProvider.GetValue(token);

            var returnValue = await beforeTask.ConfigureAwait(false);
            // If the base returns null, the time task is left unawaited and no header is added.
            if (returnValue != null)
            {
                // Add the client date time header to the request.
                var header = returnValue.GetHeader<ClientDateTimeHeader>();
                // An existing header is reused and overwritten, so a request never carries two.
                if (header == null)
                {
                    returnValue.Headers.Add(header = new ClientDateTimeHeader());
                }

                // Now await for the task that is retrieving the current time,
                // and assign it to the header.
                header.ClientDateTime = await currentTimeTask.ConfigureAwait(false);
            }

            return returnValue;
        }

        /// <summary>
        /// Stores the server's delta whenever a response carries one that parses; otherwise the
        /// stored value stays.
        /// </summary>
        protected override async Task<HttpResponse> OnAfterExecutingRequestAsync(HttpRequest request, HttpResponse response, CancellationToken? token)
        {
            var returnValue = await base.OnAfterExecutingRequestAsync(request, response, token).ConfigureAwait(false);
            if (returnValue != null)
            {
                var header = returnValue.GetHeader<ClientDateTimeDeltaHeader>();
                var delta = header?.ClientDateTimeDelta;
                // A zero delta is still stored; only a missing or unparsable value is skipped.
                if (delta != null)
                {
                    // Store the received client date time delta value.
                    await ClientDateTimeDeltaStorage.SetValue(delta.Value, token).ConfigureAwait(false);
                }
            }

            return returnValue;
        }
    }
}
