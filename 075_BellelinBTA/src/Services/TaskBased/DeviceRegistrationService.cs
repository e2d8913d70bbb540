using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

// ReSharper disable AsyncConverter.AsyncMethodNamingHighlighting
namespace Bellelin.BTA.Services.TaskBased
{
    #region Service Implementations

    /// <summary>
    /// Five calls share one shape: reject a null parameter object, let RequestFactory build an XML
    /// request for a fixed "broker/bta/..." path, send it through the base HttpClient and wrap the
    /// raw reply in the matching result type. Keep the path, the method descriptor and the result
    /// type in step when adding a call.
    /// </summary>
    internal class DeviceRegistrationService : BTABaseService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceRegistrationService"/> class.
        /// </summary>
        /// <param name="httpClient">The HTTP client.</param>
        /// <param name="baseUriProvider">The base URI provider.</param>
        /// <param name="requestFactory">The request factory containing placeholders for headers.</param>
        internal DeviceRegistrationService(SDK.HTTP.HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory)
            : base(httpClient, baseUriProvider, requestFactory)
        {
        }

        /// <summary>
        /// getDeviceRegistrations Request
        /// </summary>
        /// <param name='requestParameters'>
        /// <para>Getdeviceregistrationsrequestparameters: </para>
        /// </param>
        /// <param name="token">
        /// The task cancellation token
        /// </param>
        public virtual async Task<GetDeviceRegistrationsResult> GetDeviceRegistrations(GetDeviceRegistrationsRequestParameters requestParameters, CancellationToken? token)
        {
                    if (requestParameters == null)
                    {
                        throw new ArgumentNullException(nameof(requestParameters));
                    }


            // The null check runs before any await, so a missing parameter object throws before a
            // request is built or sent. The token is passed through unchanged; a null token
            // reaches both RequestFactory and ExecuteRequest.
            var request = await RequestFactory.CreateRequest(ServiceDescription.GetDeviceRegistrations_Method, BaseUriProvider, "broker/bta/getDeviceRegistrations", requestParameters, "xml", token).ConfigureAwait(false);

            // HttpClient is cast to IHttpClient to reach ExecuteRequest. The reply is handed to
            // the result constructor as returned, so any status or body handling happens inside
            // the result type rather than here.
            return new GetDeviceRegistrationsResult(await ((IHttpClient)this.HttpClient).ExecuteRequest(request, token).ConfigureAwait(false));
        }

        /// <summary>
        /// registerDevice Request
        /// </summary>
        /// <param name='requestParameters'>
        /// <para>Registerdevicerequestparameters: </para>
        /// <para>This service is used to register the specific device</para>
        /// </param>
        /// <param name="token">
        /// The task cancellation token
        /// </param>
        public virtual async Task<RegisterDeviceResult> RegisterDevice(RegisterDeviceRequestParameters requestParameters, CancellationToken? token)
        {
                    if (requestParameters == null)
                    {
                        throw new ArgumentNullException(nameof(requestParameters));
                    }


            // ConfigureAwait(false) on both awaits keeps continuations off the caller's
            // synchronization context, so a caller blocking on the returned task does not deadlock
            // on this method.
            var request = await RequestFactory.CreateRequest(ServiceDescription.RegisterDevice_Method, BaseUriProvider, "broker/bta/registerDevice", requestParameters, "xml", token).ConfigureAwait(false);

            return new RegisterDeviceResult(await ((IHttpClient)this.HttpClient).ExecuteRequest(request, token).ConfigureAwait(false));
        }

        /// <summary>
        /// unregisterDevice Request
        /// </summary>
        /// <param name='requestParameters'>
        /// <para>Unregisterdevicerequestparameters: </para>
        /// </param>
        /// <param name="token">
        /// The task cancellation token
        /// </param>
        public virtual async Task<UnregisterDeviceResult> UnregisterDevice(UnregisterDeviceRequestParameters requestParameters, CancellationToken? token)
        {
                    if (requestParameters == null)
                    {
                        throw new ArgumentNullException(nameof(requestParameters));
                    }


            // The path string must match the service operation name exactly, here
            // "unregisterDevice"; a mismatch still builds a valid request but targets a different
            // broker endpoint.
            var request = await RequestFactory.CreateRequest(ServiceDescription.UnregisterDevice_Method, BaseUriProvider, "broker/bta/unregisterDevice", requestParameters, "xml", token).ConfigureAwait(false);

            return new UnregisterDeviceResult(await ((IHttpClient)this.HttpClient).ExecuteRequest(request, token).ConfigureAwait(false));
        }

        /// <summary>
        /// updateDevice Request
        /// </summary>
        /// <param name='requestParameters'>
        /// <para>Updatedevicerequestparameters: </para>
        /// <para>This service is used to update the specific device</para>
        /// </param>
        /// <param name="token">
        /// The task cancellation token
        /// </param>
        public virtual async Task<UpdateDeviceResult> UpdateDevice(UpdateDeviceRequestParameters requestParameters, CancellationToken? token)
        {
                    if (requestParameters == null)
                    {
                        throw new ArgumentNullException(nameof(requestParameters));
                    }


            // The request is built before anything is sent; a cancelled token can stop the call at
            // either await, and no result object is created in that case.
            var request = await RequestFactory.CreateRequest(ServiceDescription.UpdateDevice_Method, BaseUriProvider, "broker/bta/updateDevice", requestParameters, "xml", token).ConfigureAwait(false);

            return new UpdateDeviceResult(await ((IHttpClient)this.HttpClient).ExecuteRequest(request, token).ConfigureAwait(false));
        }

        /// <summary>
        /// getDeviceList Request
        /// </summary>
        /// <param name='requestParameters'>
        /// <para>Getdevicelistrequestparameters: </para>
        /// </param>
        /// <param name="token">
        /// The task cancellation token
        /// </param>
        public virtual async Task<GetDeviceListResult> GetDeviceList(GetDeviceListRequestParameters requestParameters, CancellationToken? token)
        {
                    if (requestParameters == null)
                    {
                        throw new ArgumentNullException(nameof(requestParameters));
                    }


            // Like the other four calls, the format argument is always "xml", so the serialization
            // of requestParameters is chosen by RequestFactory for that format.
            var request = await RequestFactory.CreateRequest(ServiceDescription.GetDeviceList_Method, BaseUriProvider, "broker/bta/getDeviceList", requestParameters, "xml", token).ConfigureAwait(false);

            return new GetDeviceListResult(await ((IHttpClient)this.HttpClient).ExecuteRequest(request, token).ConfigureAwait(false));
        }
    }

    #endregion
}
