using System;
using System.Threading.Tasks;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Intervention.TaskBased;
using Bellelin.BTA.Intervention;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.BTA.Model;
using System.Threading;
using Bellelin.BTA.Services;
using Bellelin.BTA.Bridge.Commands.STBRegistration;
namespace Bellelin.BTA.Factory
{
  /// <summary>
  /// Purpose of this class is to expose methods that can be shared among different services. The naming convention 
  /// Create + {intervention handler name} as well as providing doc strings is important since the factory is the point of abstraction for the auto-generated
  /// code to create the services.
  /// </summary>
  public class BaseServiceFactory
  {
    #region Job requests

    /// <summary>
    /// Creates the Ad Content Intervention Handler for requests allowing adult content
    /// </summary>
    /// <param name="filterAdultValueProvider">Its value provider of filter adult content</param>
    /// <returns>The Ad Content Intervention</returns>
    protected static IInterventionHandler<TRequestParameters, TResultParameters> CreateAdultContentInterventionHandler<TRequestParameters, TResultParameters>(IValueProvider<bool> filterAdultValueProvider)
      where TRequestParameters : BTARequestParameters
    {
      // The adapter takes three slots in the order on-before, on-operation, on-after; this handler
      // fills only the first, so the content filter acts before the request is sent and nothing
      // runs around or after it.
      return new ToFlowContextAwareIInterventionHandlerAdapter<TRequestParameters, TResultParameters>(
        new ValueProviderBasedAdultContentRequestInterventionHandler<TRequestParameters>(
        filterAdultValueProvider),
        null,
        null
      );
    }

    /// <summary>
    /// Creates the Non-Dash Content Intervention Handler for requests not allowing non-dash content
    /// </summary>
    /// <param name="filterNonDashValueProvider">Its value provider of non-dash content</param>
    /// <returns>The Non-Dash Content Intervention</returns>
    protected static IInterventionHandler<TRequestParameters, TResultParameters> CreateNonDashInterventionHandler<TRequestParameters, TResultParameters>(IValueProvider<bool> filterNonDashValueProvider)
      where TRequestParameters : BTARequestParameters
    {
      // Same placement as the adult filter: only the on-before slot is filled, so the non-dash
      // filter shapes the request parameters before the call and leaves the response untouched.
      return new ToFlowContextAwareIInterventionHandlerAdapter<TRequestParameters, TResultParameters>(
          new ValueProviderBasedNonDashContentRequestInterventionHandler<TRequestParameters>(
          filterNonDashValueProvider),
          null,
          null
      );
    }

    #endregion

    #region DRM

    /// <summary>
    /// Creates the DRM Registration Intervention Handler
    /// </summary>
    /// <param name="updateDRMTaskProvider">Its updateDRM task</param>
    /// <returns>The DRM Registration Intervention</returns>
    protected static IInterventionHandler<TRequestParameters, TResultParameters> CreateDrmRegistrationInterventionHandler<TRequestParameters, TResultParameters>(Bellelin.Core.Providers.IValueProvider<Task> updateDRMTaskProvider)
    {
      // Only the on-operation slot is filled, so the DRM update task is tied to the operation
      // itself rather than run ahead of it; use the OnBefore variant when the update must precede
      // the request.
      return new ToFlowContextAwareIInterventionHandlerAdapter<TRequestParameters, TResultParameters>(
          null,
          new ToIOnOperationInterventionHandlerAdapter<TRequestParameters>(
            new DRMRegistrationMaintenanceOnOperationInterventionHandler(
              updateDRMTaskProvider)),
          null
      );
    }

    /// <summary>
    /// Creates the DRM Registration OnBefore Intervention Handler
    /// </summary>
    /// <param name="updateDRMTaskProvider">Its updateDRM task</param>
    /// <returns>The DRM Registration Intervention</returns>
    protected static IInterventionHandler<TRequestParameters, TResultParameters> CreateDrmRegistrationOnBeforeInterventionHandler<TRequestParameters, TResultParameters>( Bellelin.Core.Providers.IValueProvider<Task> updateDRMTaskProvider )
    {
      // Here the DRM update sits in the on-before slot, so it is started before the request goes
      // out, unlike the on-operation variant above whose handler type is the only other
      // difference.
      return new ToFlowContextAwareIInterventionHandlerAdapter<TRequestParameters, TResultParameters>(
          new ToIOnBeforeOperationInterventionHandlerAdapter<TRequestParameters>(
            new DRMRegistrationMaintenanceOnBeforeOperationInterventionHandler(
              updateDRMTaskProvider) ),
          null,
          null
      );
    }
    
    #endregion

    #region CurrentDevice

    /// <summary>
    /// Creates the Intervention Handler for enabling to update the current device
    /// </summary>
    /// <param name="updateDeviceCommand">The command used to update the current device</param>
    /// <returns>The Update Device Intervention</returns>
    protected static IInterventionHandler<TRequestParameters, TResultParameters> CreateUpdateDeviceInterventionHandler<TRequestParameters, TResultParameters>(ICommand updateDeviceCommand)
    {
      // The device update command runs in the on-operation slot, alongside the call rather than
      // before it or after its result.
      return new ToFlowContextAwareIInterventionHandlerAdapter<TRequestParameters, TResultParameters>(
          null,
          new ToIOnOperationInterventionHandlerAdapter<TRequestParameters>(
            new DeviceUpdateOnOperationHandler(
              updateDeviceCommand)),
          null
      );
    }

    #endregion

    #region UnregisteredDevice

    /// <summary>
    /// Creates the device registration intervention handler
    /// </summary>
    /// <param name="reinvokeCall">The 'call' that should be reinvoked after successful registration</param>
    /// <param name="registerDeviceCommand">The command used to register the device</param>
    /// <returns>The device registration intervention handler</returns>
    protected static IInterventionHandler<TRequestParameters, TRequestResult> CreateUnregisteredDeviceResponseInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(Func<TRequestParameters, CancellationToken?, Task<TRequestResult>> reinvokeCall, ICommand<bool> registerDeviceCommand)
      where TRequestResult : RequestResult<TResultParameters>
      where TResultParameters : BTABaseHttpResponse
    {
      // Unlike the adapter-based handlers, this one sees the typed result, which is why it needs
      // TResultParameters constrained to BTABaseHttpResponse; after registration it repeats the
      // request through reinvokeCall.
      return new UnregisteredDeviceResponseInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(reinvokeCall, registerDeviceCommand);
    }

    /// <summary>
    /// Creates the device registration intervention handler
    /// </summary>
    /// <param name="reinvokeCall">The 'call' that should be reinvoked after successful registration</param>
    /// <param name="registerDeviceCommand">The command used to register the device</param>
    /// <returns>The device registration intervention handler</returns>
    protected static IInterventionHandler<TRequestParameters, TRequestResult> CreateUnregisteredDeviceResponseInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(Func<TRequestParameters, Task<TRequestResult>> reinvokeCall, ICommand<bool> registerDeviceCommand)
      where TRequestResult : RequestResult<TResultParameters>
      where TResultParameters : BTABaseHttpResponse
    {
      // Overload for calls that take no token: the token is accepted and dropped, so a reinvoked
      // call made through this path cannot be cancelled by it.
      return CreateUnregisteredDeviceResponseInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>((requestParam, cancellationToken) => reinvokeCall(requestParam), registerDeviceCommand);
    }
    #endregion

    #region MissingGeolocation

    /// <summary>
    /// Creates the geolocation intervention handler
    /// </summary>
    /// <param name="reinvokeCall">The 'call' that should be reinvoked after successful determination of the geolocation</param>
    /// <param name="geolocationProvider">The provider to retrieve the geolocation</param>
    /// <returns>The geolocation intervention handler</returns>
    protected static IInterventionHandler<TRequestParameters, TRequestResult> CreateGeoLocationInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(IValueProvider<Geolocation> geolocationProvider, Func<TRequestParameters, CancellationToken?, Task<TRequestResult>> reinvokeCall)
      where TRequestParameters : BTARequestParameters
      where TRequestResult : RequestResult<TResultParameters>
      where TResultParameters : BTABaseHttpResponse
    {
      // The provider supplies the location used when the handler reinvokes the call;
      // TRequestParameters must be BTARequestParameters here, unlike the other retrying handlers.
      return new MissingGeoLocationInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(geolocationProvider, reinvokeCall);
    }

    /// <summary>
    /// Creates the geolocation intervention handler
    /// </summary>
    /// <param name="reinvokeCall">The 'call' that should be reinvoked after successful determination of the geolocation</param>
    /// <param name="geolocationProvider">The provider to retrieve the geolocation</param>
    /// <returns>The geolocation intervention handler</returns>
    protected static IInterventionHandler<TRequestParameters, TRequestResult> CreateGeoLocationInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(IValueProvider<Geolocation> geolocationProvider, Func<TRequestParameters, Task<TRequestResult>> reinvokeCall)
      where TRequestParameters : BTARequestParameters
      where TRequestResult : RequestResult<TResultParameters>
      where TResultParameters : BTABaseHttpResponse
    {
      // The cancellation token is discarded by this wrapper; pass a token-aware delegate to the
      // other overload if the retry must honour cancellation.
      return CreateGeoLocationInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(geolocationProvider, (requestParam, cancellationToken) => reinvokeCall(requestParam));
    }
    #endregion

    #region ExponentialBackoff

    /// <summary>
    /// Creates the exponential backoff intervention handler
    /// </summary>
    /// <param name="reinvokeCall">The 'call' that should be reinvoked after successful backoffs.</param>
    /// <returns>The exponential backoff intervention handler</returns>
    protected static IInterventionHandler<TRequestParameters, TRequestResult> CreateExponentialBackoffInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(Func<TRequestParameters, CancellationToken?, Task<TRequestResult>> reinvokeCall)
      where TRequestResult : RequestResult<TResultParameters>
      where TResultParameters : BTABaseHttpResponse
    {
      // The handler retries through reinvokeCall; the timing of the backoff steps is decided
      // inside the handler, not by this factory.
      return new ExponentialBackoffInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(reinvokeCall);
    }

    /// <summary>
    /// Creates the exponential backoff intervention handler
    /// </summary>
    /// <param name="reinvokeCall">The 'call' that should be reinvoked after successful backoffs.</param>
    /// <returns>The exponential backoff intervention handler</returns>
    protected static IInterventionHandler<TRequestParameters, TRequestResult> CreateExponentialBackoffInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(Func<TRequestParameters, Task<TRequestResult>> reinvokeCall)
      where TRequestResult : RequestResult<TResultParameters>
      where TResultParameters : BTABaseHttpResponse
    {
      // Wraps a token-less call; any token passed on retry is ignored.
      return CreateExponentialBackoffInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>((requestParam, cancellationToken) => reinvokeCall(requestParam));
    }
    #endregion

    #region UnauthenticatedRequest

    /// <summary>
    /// Creates the unauthenticated request intervention handler
    /// </summary>
    /// <param name="reinvokeCall">The 'call' that should be reinvoked after successful authentication</param>
    /// <param name="authCommand">The auth command used to acquire an authenticated access token</param>
    /// <returns>The unauthenticated request intervention handler</returns>
    protected static IInterventionHandler<TRequestParameters, TRequestResult> CreateUnauthenticatedResponseInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(Func<TRequestParameters, CancellationToken?, Task<TRequestResult>> reinvokeCall, ICommand<Error> authCommand)
      where TRequestResult : RequestResult<TResultParameters>
      where TResultParameters : BTABaseHttpResponse
    {
      // authCommand yields an Error, letting the handler decide from it whether to reinvoke the
      // call after authentication.
      return new UnauthenticatedResponseInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(reinvokeCall, authCommand);
    }

    /// <summary>
    /// Creates the unauthenticated request intervention handler
    /// </summary>
    /// <param name="reinvokeCall">The 'call' that should be reinvoked after successful authentication</param>
    /// <param name="authCommand">The auth command used to acquire an authenticated access token</param>
    /// <returns>The unauthenticated request intervention handler</returns>
    protected static IInterventionHandler<TRequestParameters, TRequestResult> CreateUnauthenticatedResponseInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(Func<TRequestParameters, Task<TRequestResult>> reinvokeCall, ICommand<Error> authCommand)
      where TRequestResult : RequestResult<TResultParameters>
      where TResultParameters : BTABaseHttpResponse
    {
      // Token-less overload; cancellation given to the retry is dropped.
      return CreateUnauthenticatedResponseInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>((requestParam,cancellationToken) => reinvokeCall(requestParam), authCommand);
    }
    #endregion
    #region STBRegistration

    /// <summary>
    /// Creates the STB registration intervention handler
    /// </summary>
    /// <param name="registrationCommand">The command used to register the STB</param>
    /// <param name="reinvokeCall">The 'call' that should be reinvoked after successful registration</param>
    /// <returns>The STB registration intervention handler</returns>
    protected static IInterventionHandler<TRequestParameters, TRequestResult> CreateSTBRegistrationInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(ICommand registrationCommand, Func<TRequestParameters, CancellationToken?, Task<TRequestResult>> reinvokeCall)
      where TRequestResult : RequestResult<TResultParameters>
      where TResultParameters : BTABaseHttpResponse
    {
      // The registration command has no result value, so reinvocation here does not depend on a
      // success flag from the command.
      return new STBRegistrationInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(registrationCommand, reinvokeCall);
    }

    /// <summary>
    /// Creates the STB registration intervention handler
    /// </summary>
    /// <param name="registrationCommand">The command used to register the STB</param>
    /// <param name="reinvokeCall">The 'call' that should be reinvoked after successful registration</param>
    /// <returns>The STB registration intervention handler</returns>
    protected static IInterventionHandler<TRequestParameters, TRequestResult> CreateSTBRegistrationInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(ICommand registrationCommand, Func<TRequestParameters, Task<TRequestResult>> reinvokeCall)
      where TRequestResult : RequestResult<TResultParameters>
      where TResultParameters : BTABaseHttpResponse
    {
      // Token-less overload; the retry cannot be cancelled through the token.
      return CreateSTBRegistrationInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(registrationCommand, (requestParam, cancellationToken) => reinvokeCall(requestParam));
    }
    #endregion
  }
}
