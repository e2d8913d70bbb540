/*
 * Sends set and delete channel-numbering requests and wraps each HTTP reply in a typed result.
 * Both methods take the same path: reject null or invalid parameters, start building the request
 * and fetching the HTTP client at the same time, wait for both, then execute the request and wrap
 * the response. The base class holds the client and base URI providers. The obsolete constructor
 * only wraps fixed values in providers.
 */
using System;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// <para> Service allowing the end-user to define a new shortcut or modify an existing shortcut in relations to channels.</para>
    /// </summary>
    public class ChannelNumberingService : BTABaseService
    {
        /// <summary>
        /// Wraps the fixed client and URI in ValueProvider instances and chains to the
        /// provider-based constructor, so both constructors end in the same base setup.
        /// </summary>
        [Obsolete("Use constructor with IValueProvider<T> instead.")]
        public ChannelNumberingService(IHttpClient httpClient, Uri baseUri)
            : this(new ValueProvider<IHttpClient>(httpClient),
                new ValueProvider<Uri>(baseUri))
        {
        }

        public ChannelNumberingService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        {
        }

        public virtual async Task<SetChannelNumberingResult> SetChannelNumbering(SetChannelNumberingRequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // If the parameter object does not implement IValidatable, the as-cast gives null and
            // the null-conditional yields null. Since null == false is false, the request goes
            // ahead unvalidated instead of throwing.
            if ((requestParameters as IValidatable)?.Validate() == false)
            {
                throw new ArgumentException("Invalid argument", "requestParameters");
            }
            var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.SetChannelNumbering_Method,
                BaseUriProvider, @"broker/bta/setChannelNumbering", requestParameters, "xml", null);

            // This starts without awaiting the request task, so request building and client lookup
            // run concurrently.
            var getHttpClientTask = HttpClientProvider.GetValue(null);

            // If either task faults, WhenAll rethrows here before ExecuteRequest runs. Past this
            // line both tasks are complete, so the Result reads below do not block.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            return
                new SetChannelNumberingResult(
                    await
                        getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result, null)
                            .ConfigureAwait(false));
        }

        /// <summary>
        /// Same sequence as SetChannelNumbering, differing only in method descriptor, path and
        /// result type.
        /// </summary>
        public virtual async Task<DeleteChannelNumberingResult> DeleteChannelNumbering(DeleteChannelNumberingRequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            if ((requestParameters as IValidatable)?.Validate() == false)
            {
                throw new ArgumentException("Invalid argument", "requestParameters");
            }
            var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.DeleteChannelNumbering_Method,
                BaseUriProvider, @"broker/bta/deleteChannelNumbering", requestParameters, "xml", null);

            var getHttpClientTask = HttpClientProvider.GetValue(null);

            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            return
                new DeleteChannelNumberingResult(
                    await
                        getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result, null)
                            .ConfigureAwait(false));
        }
    }
}
