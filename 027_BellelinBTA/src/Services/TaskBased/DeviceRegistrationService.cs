namespace Bellelin.BTA.Services.TaskBased
{
    using System;
    using System.Collections.Concurrent;
    using System.Threading.Tasks;

    using Bellelin.Core.HTTP1_1.TaskBased;
    using Bellelin.Core.Providers.TaskBased;

    /// <summary>
    /// Client for listing, registering, unregistering and updating viewing devices. Its methods
    /// check only for null parameters and do not call Validate.
    /// </summary>
    public class DeviceRegistrationService : BTABaseService
    {
        // Note: marked as obsolete because this is currently the only way the service locator can find constructors with
        //       different signatures.
        [Obsolete("Use constructor with IValueProvider<T> instead.")]
        public DeviceRegistrationService(IHttpClient httpClient, Uri baseUri)
            : this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri))
        {
        }

        /// <summary>
        /// The providers are resolved per call, not at construction time.
        /// </summary>
        public DeviceRegistrationService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        {
        }

        /// <summary>
        /// This method is meant to obtain devices in a protected HTTPS mode. The user needs to be identified using the
        /// ServiceIdentifier. A Request is then issued against the TVAS middleware. When the request is successful
        /// TVAS answers giving zero, one or many devices.
        /// </summary>
        /// <param name="requestParameters">Request`s parameters described by <see cref="GetDeviceRegistrationsRequestParameters"/> </param>
        /// <returns>
        /// <see cref="GetDeviceRegistrationsResult"/> object containing a list of <see cref="RegisteredDevices"/> objects described by their
        /// registration id, name and model. This object also contains the information on the transaction, which can be
        /// parsed in order to know if the Request was executed correctly or if some errors occurred.
        /// </returns>
        /// <example>
        /// <code>
        ///     // Sample top level code
        ///     Task.Factory.StartNew(async () =>
        ///     {
        ///         // Create request's parameters
        ///         var requestParameters = new GetDeviceRegistrationsRequestParameters()
        ///         {
        ///             AccountId = "account_id sample"    //REQUIRED parameter
        ///         };
        ///         var service = new DeviceRegistrationService(...);
        ///         var result = await service.GetDeviceRegistrations(requestParameters);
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
        public virtual async Task<GetDeviceRegistrationsResult> GetDeviceRegistrations(GetDeviceRegistrationsRequestParameters requestParameters)
        {
            // Null is the only argument check here. The parameter contents go to the request
            // factory unvalidated.
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // The getDeviceRegistrations descriptor and path must name the same operation.
            var createRequestTask = this.RequestFactory.CreateRequest(
                 this.ServiceDescription.GetDeviceRegistrations_Method,
                 this.BaseUriProvider,
                 "broker/bta/getDeviceRegistrations",
                 requestParameters,
                 "xml");

            // The client lookup runs concurrently with request building.
            var getHttpClientTask = this.HttpClientProvider.GetValue();

            // Both tasks are joined, so faults surface here and the Result reads below do not
            // block.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            // The response is wrapped into GetDeviceRegistrationsResult. A list with no devices is
            // still a normal response.
            return new GetDeviceRegistrationsResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
        }

        /// <summary>
        /// This method is meant to register a device in a protected HTTPS mode. The user needs to be identified using the
        /// ServiceIdentifier. A Request is then issued against the TVAS middleware.
        /// </summary>
        /// <param name="requestParameters">Request`s parameters described by <see cref="RegisterDeviceRequestParameters"/> </param>
        /// <returns>
        /// <see cref="RegisterDeviceResult"/> object containing the information on the transaction, which can be
        /// parsed in order to know if the Request was executed correctly or if some errors occurred.
        /// </returns>
        /// <example>
        /// <code>
        ///     // Sample top level code
        ///     Task.Factory.StartNew(async () =>
        ///     {
        ///         // Create request's parameters
        ///         var requestParameters = new RegisterDeviceRequestParameters()
        ///         {
        ///             AccountId = "account_id sample" //REQUIRED parameter
        ///         };
        ///         var service = new DeviceRegistrationService(...);
        ///         var result = await service.RegisterDevice(requestParameters);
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
        public virtual async Task<RegisterDeviceResult> RegisterDevice(RegisterDeviceRequestParameters requestParameters)
        {
            // Null is the only argument check here. No IValidatable check is made.
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // This uses the registerDevice descriptor and path. The two must stay in step.
            var createRequestTask = this.RequestFactory.CreateRequest(
                 this.ServiceDescription.RegisterDevice_Method,
                 this.BaseUriProvider,
                 "broker/bta/registerDevice",
                 requestParameters,
                 "xml");

            // The client lookup runs concurrently with request building.
            var getHttpClientTask = this.HttpClientProvider.GetValue();

            // Both tasks are joined before their Result values are read.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            // The raw response is wrapped into RegisterDeviceResult.
            return new RegisterDeviceResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
        }

        /// <summary>
        /// This method is meant to unregister a device in a protected HTTPS mode. The user needs to be identified using the
        /// ServiceIdentifier. A Request is then issued against the TVAS middleware.
        /// </summary>
        /// <param name="requestParameters">Request`s parameters described by <see cref="UnregisterDeviceRequestParameters"/> </param>
        /// <returns>
        /// <see cref="UnregisterDeviceResult"/> object containing the information on the transaction, which can be
        /// parsed in order to know if the Request was executed correctly or if some errors occurred.
        /// </returns>
        /// <example>
        /// <code>
        ///     // Sample top level code
        ///     Task.Factory.StartNew(async () =>
        ///     {
        ///         // Create request's parameters
        ///         var requestParameters = new UnregisterDeviceRequestParameters()
        ///         {
        ///             AccountId = "account_id sample" //REQUIRED parameter
        ///         };
        ///         var service = new DeviceRegistrationService(...);
        ///         var result = await service.UnregisterDevice(requestParameters);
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
        public virtual async Task<UnregisterDeviceResult> UnregisterDevice(UnregisterDeviceRequestParameters requestParameters)
        {
            // Null is the only argument check here.
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // This uses the unregisterDevice descriptor and path. The two must stay in step.
            var createRequestTask = this.RequestFactory.CreateRequest(
                 this.ServiceDescription.UnregisterDevice_Method,
                 this.BaseUriProvider,
                 "broker/bta/unregisterDevice",
                 requestParameters,
                 "xml");

            // The client lookup runs concurrently with request building.
            var getHttpClientTask = this.HttpClientProvider.GetValue();

            // Both tasks are joined before their Result values are read.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            // The raw response is wrapped into UnregisterDeviceResult.
            return new UnregisterDeviceResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
        }

        /// <summary>
        /// This method is meant to update a device in a protected HTTPS mode. The user needs to be identified using the
        /// ServiceIdentifier. A Request is then issued against the TVAS middleware.
        /// </summary>
        /// <param name="requestParameters">Request`s parameters described by <see cref="UpdateDeviceRequestParameters"/> </param>
        /// <returns>
        /// <see cref="UpdateDeviceResult"/> object containing the information on the transaction, which can be
        /// parsed in order to know if the Request was executed correctly or if some errors occurred.
        /// </returns>
        /// <example>
        /// <code>
        ///     // Sample top level code
        ///     Task.Factory.StartNew(async () =>
        ///     {
        ///         // Create request's parameters
        ///         var requestParameters = new UpdateDeviceRequestParameters()
        ///         {
        ///             AccountId = "account_id sample" //REQUIRED parameter
        ///         };
        ///         var service = new DeviceRegistrationService(...);
        ///         var result = await service.UpdateDevice(requestParameters);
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
        public virtual async Task<UpdateDeviceResult> UpdateDevice(UpdateDeviceRequestParameters requestParameters)
        {
            // Null is the only argument check here.
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // This uses the updateDevice descriptor and path. The two must stay in step.
            var createRequestTask = this.RequestFactory.CreateRequest(
                 this.ServiceDescription.UpdateDevice_Method,
                 this.BaseUriProvider,
                 "broker/bta/updateDevice",
                 requestParameters,
                 "xml");

            // The client lookup runs concurrently with request building.
            var getHttpClientTask = this.HttpClientProvider.GetValue();

            // Both tasks are joined before their Result values are read.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            // The raw response is wrapped into UpdateDeviceResult.
            return new UpdateDeviceResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
        }

        /// <summary>
        /// This method is meant to obtain devices in a protected HTTPS mode. The user needs to be identified using the
        /// ServiceIdentifier. A Request is then issued against the TVAS middleware. When the request is successful
        /// TVAS answers giving zero, one or many devices.
        /// </summary>
        /// <param name="requestParameters">Request`s parameters described by <see cref="GetDeviceListRequestParameters"/> </param>
        /// <returns>
        /// <see cref="GetDeviceListResult"/> object containing a list of <see cref="RegisteredDevices"/> objects described by their
        /// registration id, name and model. This object also contains the information on the transaction, which can be
        /// parsed in order to know if the Request was executed correctly or if some errors occurred.
        /// </returns>
        /// <example>
        /// <code>
        ///     // Sample top level code
        ///     Task.Factory.StartNew(async () =>
        ///     {
        ///         // Create request's parameters
        ///         var requestParameters = new GetDeviceListRequestParameters()
        ///         {
        ///             AccountId = "account_id sample" //REQUIRED parameter
        ///         };
        ///         var service = new DeviceRegistrationService(...);
        ///         var result = await service.GetDeviceList(requestParameters);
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
        public virtual async Task<GetDeviceListResult> GetDeviceList(GetDeviceListRequestParameters requestParameters)
        {
            // Null is the only argument check here.
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // This uses getDeviceList, a separate operation from getDeviceRegistrations even
            // though both return devices.
            var createRequestTask = this.RequestFactory.CreateRequest(
                 this.ServiceDescription.GetDeviceList_Method,
                 this.BaseUriProvider,
                 "broker/bta/getDeviceList",
                 requestParameters,
                 "xml");

            // The client lookup runs concurrently with request building.
            var getHttpClientTask = this.HttpClientProvider.GetValue();

            // Both tasks are joined before their Result values are read.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            // The raw response is wrapped into GetDeviceListResult.
            return new GetDeviceListResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
        }
    }
}
