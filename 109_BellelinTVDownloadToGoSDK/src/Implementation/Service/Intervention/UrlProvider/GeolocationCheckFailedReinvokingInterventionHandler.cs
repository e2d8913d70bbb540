using Bellelin.Core.Exceptions;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Logging.Fluent;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Service.Intervention.UrlProvider
{
    /// <summary>
    /// <see cref="CountLimitedReInvokingInterventionHandler{TOperationParameter,TOperationResult}"/> that checks if
    /// <see cref="GetDownloadUrlResponse"/> indicates that the operation failed due to a
    /// <see cref="GetDownloadUrlGeoLocationCheckFailedErrorResponse.GeoLocationReason.GpsCoordinatesRequired"/>result.
    /// If this is the case the <see cref="GetDownloadUrlRequest.Playout"/> will be updated with the
    /// <see cref="Geolocation"/> provided by the <see cref="IValueProvider{TValue}"/>
    /// and the <see cref="CountLimitedReInvokingInterventionHandler{TOperationParameter,TOperationResult}.ReInvoke"/> method, that
    /// reinvokes the operation, will be called.
    /// </summary>
    /// <remarks>
    /// This class should be used by the DownloadToGo SDK only.
    /// </remarks>
    internal class GeolocationCheckFailedReinvokingInterventionHandler
        : CountLimitedReInvokingInterventionHandler<GetDownloadUrlRequest, GetDownloadUrlResponse>
    {
        #region Fields
        /// <summary>
        /// Read twice per retry: once to decide whether a retry is allowed and once to build the
        /// retried request.
        /// </summary>
        private readonly IValueProvider<Geolocation> _GeolocationValueProvider;
        #endregion

        #region Construction
        /// <summary>
        /// <para>
        /// Initializes a new <see cref="GeolocationCheckFailedReinvokingInterventionHandler"/> to check failed
        /// geolocation checks on download url operations and re-invoke them, if needed, a limited amount of times.
        /// </para>
        /// </summary>
        /// <param name="operationToReInvoke">
        /// The asynchronous operation that will be re-invoked to execute. It represents the re-invocation
        /// of the method from which the context object was captured.
        /// </param>
        /// <param name="maximumNumberOfReInvokes">
        /// The maximum number of times the operation should be re-invoked.
        /// </param>
        public GeolocationCheckFailedReinvokingInterventionHandler(
            Func<GetDownloadUrlRequest, CancellationToken?, Task<GetDownloadUrlResponse>> operationToReInvoke,
            uint maximumNumberOfReInvokes,
            IValueProvider<Geolocation> geolocationValueProvider) : base(operationToReInvoke, maximumNumberOfReInvokes)
        {
            // The provider is required because both the allow check and the retry read from it;
            // failing here surfaces a missing dependency at construction instead of on the first
            // failed request.
            _GeolocationValueProvider = geolocationValueProvider ?? throw new ArgumentNullException(nameof(geolocationValueProvider));
        }
        #endregion

        #region Methods
        /// <summary>
        /// Checks if the result of the operation indicates a failed geolocation check that requires providing
        /// a location.
        /// </summary>
        /// <param name="contextAtMethodInvocation">
        /// The method parameter instance on which the operation is executed.
        /// </param>
        /// <param name="onBeforeOperation">
        /// <see cref="IValueProvider{TValue}"/> that returns the value of the method parameter instance just before the
        /// operation was executed
        /// </param>
        /// <param name="operationResponseProvider">
        /// The <see cref="IValueProvider{TValue}"/> that returns the result of the executed operation.
        /// </param>
        /// <param name="onOperation">
        /// The asynchronous operation that was executed and for which the result is given in the
        /// <paramref name="operationResponseProvider"/>.
        /// </param>
        /// <returns>
        /// The <see cref="Task{TResult}"/> that represents the asynchronous operation, returning a
        /// boolean that indicates whether the operation should be reinvoked or not.
        /// </returns>
        protected async override Task<bool> IsReInvokeNeeded(GetDownloadUrlRequest contextAtMethodInvocation,
            IValueProvider<GetDownloadUrlRequest> onBeforeOperation, IValueProvider<GetDownloadUrlResponse> operationResponseProvider, Task onOperation)
        {
            // The response provider is awaited rather than reading a result directly, because the
            // result is only available through the provider passed in by the base handler.
            var response = await operationResponseProvider.GetValue().ConfigureAwait(false);
            // All three conditions must hold; any other failure reason, a different error response
            // type or a successful response leaves the result as it is. The pattern match also
            // yields false when ErrorResponse is null.
            return response.IsSuccessful == false &&
                response.ErrorResponse is GetDownloadUrlGeoLocationCheckFailedErrorResponse errorResponse &&
                errorResponse.Reason == GetDownloadUrlGeoLocationCheckFailedErrorResponse.GeoLocationReason.GpsCoordinatesRequired;
        }

        /// <summary>
        /// Checks if a geolocation is available and whether the base handler still allows
        /// the operation to be re-invoked.
        /// </summary>
        /// <param name="contextAtMethodInvocation">
        /// The method parameter instance on which the operation is executed.
        /// </param>
        /// <param name="onBeforeOperation">
        /// <see cref="IValueProvider{TValue}"/> that returns the value of the method parameter instance just before the
        /// operation was executed
        /// </param>
        /// <param name="operationResponseProvider">
        /// The <see cref="IValueProvider{TValue}"/> that returns the result of the executed operation.
        /// </param>
        /// <param name="onOperation">
        /// The asynchronous operation that was executed and for which the result is given in the
        /// <paramref name="operationResponseProvider"/>.
        /// </param>
        /// <returns>
        /// The <see cref="Task{TResult}"/> that represents the asynchronous operation, returning a
        /// boolean that indicates whether the operation may be reinvoked or not.
        /// </returns>
        protected async override Task<bool> IsReInvokeAllowed(GetDownloadUrlRequest contextAtMethodInvocation,
            IValueProvider<GetDownloadUrlRequest> onBeforeOperation, IValueProvider<GetDownloadUrlResponse> operationResponseProvider, Task onOperation)
        {
            // A missing location vetoes the retry before the base count check runs, so a retry
            // that could not add coordinates would only fail the same way again.
            var geolocation = await _GeolocationValueProvider.GetValue().ConfigureAwait(false);
            if (geolocation == null)
                return false;

            // The base handler enforces the re-invoke limit; it is consulted only once a location
            // exists.
            return await base.IsReInvokeAllowed(contextAtMethodInvocation, onBeforeOperation, operationResponseProvider, onOperation).ConfigureAwait(false);
        }

        /// <summary>
        /// Re-invokes the <see cref="CountLimitedReInvokingInterventionHandler{TOperationParameter,TOperationResult}.OperationToReInvoke"/>.
        /// </summary>
        /// <param name="contextAtMethodInvocation">
        /// The method parameter instance on which the operation is executed.
        /// </param>
        /// <param name="onBeforeOperation">
        /// <see cref="IValueProvider{TValue}"/> that returns the value of the method parameter instance just before the
        /// operation was executed
        /// </param>
        /// <param name="operationResponseProvider">
        /// The <see cref="IValueProvider{TValue}"/> that returns the result of the executed operation.
        /// </param>
        /// <param name="onOperation">
        /// The asynchronous operation that was executed and for which the result is given in the
        /// <paramref name="operationResponseProvider"/>.
        /// </param>
        /// <param name="token">
        /// The system wide <see cref="CancellationToken"/> in case you want to cancel the method before
        /// it's done. If this value is null it uses the default token.
        /// </param>
        /// <returns>
        /// The <see cref="Task{TResult}"/> that represents the asynchronous operation, returning a result of
        /// the asynchronous operation it re-invoked.
        /// </returns>
        protected async override Task<GetDownloadUrlResponse> ReInvoke(GetDownloadUrlRequest contextAtMethodInvocation,
            IValueProvider<GetDownloadUrlRequest> onBeforeOperation, IValueProvider<GetDownloadUrlResponse> operationResponseProvider, Task onOperation, CancellationToken? token)
        {
            // The retry builds a new request rather than editing the captured one, so the caller's
            // original request and its playout stay as they were. Only the device id is carried
            // over; any other playout data is replaced by the freshly provided geolocation.
            var playout = contextAtMethodInvocation.Playout;
            var playoutWithGeolocation = new Playout(
            playout.DeviceId, await _GeolocationValueProvider.GetValue(token).ConfigureAwait(false));

            // Item and owner fields are copied one by one, so a field added to the request later
            // must also be copied here or the retry will drop it.
            var getDownloadUrlRequest = new GetDownloadUrlRequest(
                contextAtMethodInvocation.ItemType, contextAtMethodInvocation.ItemId, contextAtMethodInvocation.OwnerType, contextAtMethodInvocation.OwnerId, playoutWithGeolocation);

            // The base method performs the actual call with the rebuilt request and the same
            // cancellation token used to fetch the location.
            return await base.ReInvoke(getDownloadUrlRequest, onBeforeOperation, operationResponseProvider, onOperation, token).ConfigureAwait(false);
        }

        /// <summary>
        /// The context used for the re-invocation is the request as it was at the original call,
        /// not a value produced by onBeforeOperation; the geolocation is added in ReInvoke instead.
        /// </summary>
        protected override Task<GetDownloadUrlRequest> GetContextAtOperationReInvocation(GetDownloadUrlRequest contextAtMethodInvocation, IValueProvider<GetDownloadUrlRequest> onBeforeOperation, IValueProvider<GetDownloadUrlResponse> operationResponseProvider, Task onOperation, CancellationToken? token)
        {
            return Task.FromResult(contextAtMethodInvocation);
        }
        #endregion
    }
}
