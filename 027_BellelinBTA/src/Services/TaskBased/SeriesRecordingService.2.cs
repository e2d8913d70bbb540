namespace Bellelin.BTA.Services.TaskBased
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Selberio.Core;
    using Bellelin.Core.Logging;
    using Bellelin.Core.HTTP1_1.TaskBased;
    using Bellelin.Core.Providers.TaskBased;

    /// <summary>
    /// Client for creating, changing, copying, listing and deleting series recordings. Every method
    /// follows the same order: reject null, validate, build the request and fetch the HTTP client
    /// concurrently, then execute and wrap the response.
    /// </summary>
    public class SeriesRecordingService : BTABaseService
    {
        // Note: marked as obsolete because this is currently the only way the service locator can find constructors with
        //       different signatures.
        [Obsolete("Use constructor with IValueProvider<T> instead.")]
        public SeriesRecordingService(IHttpClient httpClient, Uri baseUri)
            : this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri))
        {
        }

        /// <summary>
        /// This is the preferred constructor. The providers are resolved per call through GetValue,
        /// so the client and base URI are not fixed at construction time.
        /// </summary>
        public SeriesRecordingService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        {
        }

        /// <summary>
        /// This method is meant to add a series recording in a protected HTTPS mode. The user needs to be identified using the
        /// ServiceIdentifier. A Request is then issued against the TVAS middleware.
        /// </summary>
        /// <param name="requestParameters">Request`s parameters described by <see cref="AddSeriesRecordingRequestParameters"/> </param>
        /// <returns>
        /// <see cref="AddSeriesRecordingResult"/> object containing all the information on the transaction,
        /// including recordingID used, workID used and the event Start Time (format CCYYMMDDhh24mi).
        /// </returns>
        /// <example>
        /// <code>
        ///     // Sample top level code
        ///     Task.Factory.StartNew(async () =>
        ///     {
        ///         // Create request's parameters
        ///         var requestParameters = new AddSeriesRecordingRequestParameters()
        ///         {
        ///             ChannelId = "channel sample",          //REQUIRED parameter
        ///             EditorialId = "editorial sample",      //REQUIRED parameter
        ///             ProgramId = "program_id sample",       //REQUIRED parameter
        ///             RecordingStrategy = "AllNewEpisodes"   //REQUIRED parameter
        ///         };
        ///         var service = new SeriesRecordingService(...);
        ///         AddSeriesRecordingResult result = await service.AddSeriesRecording(requestParameters);
        ///         if (result != null)
        ///         {
        ///             if (result.Response != null)
        ///             {
        ///                 // succesfull API request
        ///                 var statusCode = result.Response.Status.StatusCode; // use here the status code of the response
        ///             }
        ///             else
        ///             {
        ///                 // communication to the server failed
        ///                 var error = result.GetError();  // use here the error
        ///             }
        ///         }
        ///     });
        /// </code>
        /// </example>
        /// <exception cref="ArgumentNullException">Thrown when no request parameters are sent to the service</exception>
        /// <exception cref="ArgumentException">Thrown when the request parameters are invalid</exception>
        public virtual async Task<AddSeriesRecordingResult> AddSeriesRecording(AddSeriesRecordingRequestParameters requestParameters)
        {
            // Checked before anything else so that a missing argument fails at once, without
            // starting request creation or asking the provider for an HTTP client.
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // Parameter objects that expose IValidatable are checked here. A failed validation
            // stops the call before any request is built, so the server never sees an invalid
            // series recording request.
            if (!((requestParameters as IValidatable)?.Validate()).GetValueOrDefault(true))
            {
                throw new ArgumentException("Invalid argument", "requestParameters");
            }

            // The method descriptor and the relative path "broker/bta/addSeriesRecording" must
            // name the same server operation. Changing one without the other sends the parameters
            // to the wrong endpoint.
            var createRequestTask = this.RequestFactory.CreateRequest(
                 this.ServiceDescription.AddSeriesRecording_Method,
                 this.BaseUriProvider,
                 "broker/bta/addSeriesRecording",
                 requestParameters,
                 "xml");

            // This is started before either task is awaited, so fetching the client overlaps with
            // building the request.
            var getHttpClientTask = this.HttpClientProvider.GetValue();

            // Waiting on both tasks means the Result reads below do not block. A fault in either
            // task is rethrown here instead of being wrapped in a result object.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

             // Only transport-level completion reaches this point. The result object receives
             // whatever HttpResponse the client returns, and callers tell success from failure
             // through Response and GetError.
             return new AddSeriesRecordingResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
        }

        /// <summary>
        /// This method is meant to delete a series recording in a protected HTTPS mode. The user needs to be identified using the
        /// ServiceIdentifier. A Request is then issued against the TVAS middleware.
        /// </summary>
        /// <param name="requestParameters">Request`s parameters described by <see cref="DeleteSeriesRecordingRequestParameters"/> </param>
        /// <returns>
        /// <see cref="DeleteSeriesRecordingResult"/> object containing all the information on the transaction,
        /// including recordingID used, workID used and the event Start Time (format CCYYMMDDhh24mi).
        /// </returns>
        /// <example>
        /// <code>
        ///     // Sample top level code
        ///     Task.Factory.StartNew(async () =>
        ///     {
        ///         // Create request's parameters
        ///         var requestParameters = new DeleteSeriesRecordingRequestParameters()
        ///         {
        ///             ChannelId = "channel sample",    //REQUIRED parameter
        ///             EditorialId = "editorial sample",  //REQUIRED parameter
        ///             AccountId = "account_id sample",    //REQUIRED parameter
        ///             ProgramId = "program_id sample"    //REQUIRED parameter
        ///         };
        ///         var service = new SeriesRecordingService(...);
        ///         DeleteSeriesRecordingResult result = await service.DeleteSeriesRecording(requestParameters);
        ///         if (result != null)
        ///         {
        ///             if (result.Response != null)
        ///             {
        ///                 // succesfull API request
        ///                 var statusCode = result.Response.Status.StatusCode; // use here the status code of the response
        ///             }
        ///             else
        ///             {
        ///                 // communication to the server failed
        ///                 var error = result.GetError();  // use here the error
        ///             }
        ///         }
        ///     });
        /// </code>
        /// </example>
        /// <exception cref="ArgumentNullException">Thrown when no request parameters are sent to the service</exception>
        /// <exception cref="ArgumentException">Thrown when the request parameters are invalid</exception>
        public virtual async Task<DeleteSeriesRecordingResult> DeleteSeriesRecording(DeleteSeriesRecordingRequestParameters requestParameters)
        {
            // Null is rejected before any asynchronous work starts.
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // A failed validation throws ArgumentException and no delete request is sent.
            if (!((requestParameters as IValidatable)?.Validate()).GetValueOrDefault(true))
            {
                throw new ArgumentException("Invalid argument", "requestParameters");
            }

            // The descriptor is named DeleteSeriesRecordings_Method, in the plural, while the path
            // is singular. Both must keep pointing at the same operation.
            var createRequestTask = this.RequestFactory.CreateRequest(
                 this.ServiceDescription.DeleteSeriesRecordings_Method,
                 this.BaseUriProvider,
                 "broker/bta/deleteSeriesRecording",
                 requestParameters,
                 "xml");

            // This is fetched in parallel with request creation and only used once both tasks are
            // done.
            var getHttpClientTask = this.HttpClientProvider.GetValue();

            // Both tasks must finish here so that the Result accesses below neither block nor read
            // a faulted task unchecked.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);


            // The raw response is wrapped as is. Interpreting status codes is left to
            // DeleteSeriesRecordingResult and its response type.
            return new DeleteSeriesRecordingResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
        }

        /// <summary>
        /// This method is meant to duplicate a series recording in a protected HTTPS mode. The user needs to be identified using the
        /// ServiceIdentifier. A Request is then issued against the TVAS middleware.
        /// </summary>
        /// <param name="requestParameters">Request`s parameters described by <see cref="DuplicateSeriesRecordingRequestParameters"/> </param>
        /// <returns>
        /// <see cref="DuplicateSeriesRecordingResult"/> object containing all the information on the transaction, including the new seriesId of the duplicated series.
        /// </returns>
        /// <example>
        /// <code>
        ///     // Sample top level code
        ///     Task.Factory.StartNew(async () =>
        ///     {
        ///         // Create request's parameters
        ///         var requestParameters = new DuplicateSeriesRecordingRequestParameters()
        ///         {
        ///             ChannelId = "channel sample",    //REQUIRED parameter
        ///             EditorialId = "editorial sample",  //REQUIRED parameter
        ///             ProgramId = "program_id sample",   //REQUIRED parameter
        ///             RecordingStrategy = "Manual",      //use optional parameter here
        ///             RecordingDuration = "300"          //use optional parameter here
        ///         };
        ///         var service = new SeriesRecordingService(...);
        ///         DuplicateSeriesRecordingResult result = await service.DuplicateSeriesRecording(requestParameters);
        ///         if (result != null)
        ///         {
        ///             if (result.Response != null)
        ///             {
        ///                 // succesfull API request
        ///                 var statusCode = result.Response.ResultInfo.StatusCode; // use here the status code of the response
        ///             }
        ///             else
        ///             {
        ///                 // communication to the server failed
        ///                 var error = result.GetError();  // use here the error
        ///             }
        ///         }
        ///     });
        /// </code>
        /// </example>
        /// <exception cref="ArgumentNullException">Thrown when no request parameters are sent to the service</exception>
        /// <exception cref="ArgumentException">Thrown when the request parameters are invalid</exception>
        public virtual async Task<DuplicateSeriesRecordingResult> DuplicateSeriesRecording(DuplicateSeriesRecordingRequestParameters requestParameters)
        {
            // Null is rejected before any asynchronous work starts.
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // An invalid duplicate request is stopped here, before the client or the request is
            // touched.
            if (!((requestParameters as IValidatable)?.Validate()).GetValueOrDefault(true))
            {
                throw new ArgumentException("Invalid argument", "requestParameters");
            }

            // This uses the duplicateSeriesRecording descriptor and path. The two must stay in
            // step.
            var createRequestTask = this.RequestFactory.CreateRequest(
                 this.ServiceDescription.DuplicateSeriesRecording_Method,
                 this.BaseUriProvider,
                 "broker/bta/duplicateSeriesRecording",
                 requestParameters,
                 "xml");

            // The client lookup runs concurrently with request building.
            var getHttpClientTask = this.HttpClientProvider.GetValue();

            // Both tasks are joined, so exceptions from either surface at this await.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            // The response is wrapped into DuplicateSeriesRecordingResult whether or not the
            // server reports success.
            return new DuplicateSeriesRecordingResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
        }

        /// <summary>
        /// This method is meant to obtain recording in a protected HTTPS mode. The user needs to be identified using the
        /// ServiceIdentifier. A Request is then issued against the TVAS middleware. When the request is successful
        /// TVAS answers giving zero, one or many recordings.
        /// </summary>
        /// <param name="requestParameters">Request`s parameters described by <see cref="GetSeriesRecordingListRequestParameters"/> </param>
        /// <returns>
        /// <see cref="GetSeriesRecordingListResult"/> object containing a list of <see cref="Plan"/> objects described by their
        /// channel id, recording id, start time, title and status. This object also contains the information on the transaction,
        /// which can be parsed in order to know if the Request was executed correctly or if some errors occurred.
        /// </returns>
        /// <example>
        /// <code>
        ///     // Sample top level code
        ///     Task.Factory.StartNew(async () =>
        ///     {
        ///         // Create request's parameters
        ///         var requestParameters = new GetSeriesRecordingListRequestParameters()
        ///         {
        ///             AccountId = "account_id sample"    //REQUIRED parameter
        ///         };
        ///         var service = new SeriesRecordingService(...);
        ///         GetSeriesRecordingListResult result = await service.GetSeriesRecordingList(requestParameters);
        ///         if (result != null)
        ///         {
        ///             if (result.Response != null)
        ///             {
        ///                 // succesfull API request
        ///                 var statusCode = result.Response.ResultInfo.StatusCode; // use here the status code of the response
        ///             }
        ///             else
        ///             {
        ///                 // communication to the server failed
        ///                 var error = result.GetError();  // use here the error
        ///             }
        ///         }
        ///     });
        /// </code>
        /// </example>
        /// <exception cref="ArgumentNullException">Thrown when no request parameters are sent to the service</exception>
        /// <exception cref="ArgumentException">Thrown when the request parameters are invalid</exception>
        public virtual async Task<GetSeriesRecordingListResult> GetSeriesRecordingList(GetSeriesRecordingListRequestParameters requestParameters)
        {
            // Null is rejected before any asynchronous work starts.
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // An invalid list request is rejected here, before any network activity.
            if (!((requestParameters as IValidatable)?.Validate()).GetValueOrDefault(true))
            {
                throw new ArgumentException("Invalid argument", "requestParameters");
            }

            // The list operation is sent in the same XML format as the other calls.
            var createRequestTask = this.RequestFactory.CreateRequest(
                 this.ServiceDescription.GetSeriesRecordingList_Method,
                 this.BaseUriProvider,
                 "broker/bta/getSeriesRecordingList",
                 requestParameters,
                 "xml");

            // The client lookup runs concurrently with request building.
            var getHttpClientTask = this.HttpClientProvider.GetValue();

            // Both tasks are joined before their Result values are read.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            // An empty recording list is still a normal response. Any parsing happens inside the
            // wrapped response type.
            return new GetSeriesRecordingListResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
        }

        /// <summary>
        /// This method is meant to update a series recording in a protected HTTPS mode. The user needs to be identified using the
        /// ServiceIdentifier. A Request is then issued against the TVAS middleware.
        /// </summary>
        /// <param name="requestParameters">Request`s parameters described by <see cref="UpdateSeriesRecordingRequestParameters"/> </param>
        /// <returns>
        /// <see cref="UpdateSeriesRecordingResult"/> object containing all the information on the transaction,
        /// including recordingID used, workID used and the event Start Time (format CCYYMMDDhh24mi).
        /// </returns>
        /// <example>
        /// <code>
        ///     // Sample top level code
        ///     Task.Factory.StartNew(async () =>
        ///     {
        ///         // Create request's parameters
        ///         var requestParameters = new UpdateSeriesRecordingRequestParameters()
        ///         {
        ///             ChannelId = "channel sample",       //REQUIRED parameter
        ///             EditorialId = "editorial sample",   //REQUIRED parameter
        ///             ProgramId = "program_id sample",    //REQUIRED parameter
        ///             RecordingStrategy = "AllNewEpisodes"//REQUIRED parameter
        ///         };
        ///         var service = new SeriesRecordingService(...);
        ///         UpdateSeriesRecordingResult result = await service.UpdateSeriesRecording(requestParameters);
        ///         if (result != null)
        ///         {
        ///             if (result.Response != null)
        ///             {
        ///                 // succesfull API request
        ///                 var statusCode = result.Response.ResultInfo.StatusCode; // use here the status code of the response
        ///             }
        ///             else
        ///             {
        ///                 // communication to the server failed
        ///                 var error = result.GetError();  // use here the error
        ///             }
        ///         }
        ///     });
        /// </code>
        /// </example>
        /// <exception cref="ArgumentNullException">Thrown when no request parameters are sent to the service</exception>
        /// <exception cref="ArgumentException">Thrown when the request parameters are invalid</exception>
        public virtual async Task<UpdateSeriesRecordingResult> UpdateSeriesRecording(UpdateSeriesRecordingRequestParameters requestParameters)
        {
            // Null is rejected before any asynchronous work starts.
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // An invalid update request is rejected here, before any network activity.
            if (!((requestParameters as IValidatable)?.Validate()).GetValueOrDefault(true))
            {
                throw new ArgumentException("Invalid argument", "requestParameters");
            }

            // This uses the updateSeriesRecording descriptor and path. The two must stay in step.
            var createRequestTask = this.RequestFactory.CreateRequest(
                 this.ServiceDescription.UpdateSeriesRecording_Method,
                 this.BaseUriProvider,
                 "broker/bta/updateSeriesRecording",
                 requestParameters,
                 "xml");

            // The client lookup runs concurrently with request building.
            var getHttpClientTask = this.HttpClientProvider.GetValue();

            // Both tasks are joined before their Result values are read.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            // The raw response is wrapped into UpdateSeriesRecordingResult.
            return new UpdateSeriesRecordingResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
        }
    }
}
