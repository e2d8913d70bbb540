using Bellelin.BTA.Bridge.Commands.STBRegistration;
using Bellelin.BTA.Intervention;
using Bellelin.BTA.Model;
using Bellelin.BTA.SDK.Intervention.Handlers;
using Bellelin.BTA.Services;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Intervention.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Factory
{
	/// <summary>
	/// Service factory helper method for intervetion
	/// Description:
	///    Should add here only interventations which are general used for every service
	/// </summary>
	internal static class ServiceInterventionUtility
	{

		/// <summary>
		/// Provides a SystemErrorInterventionHandler 
		/// </summary>
		/// <typeparam name="TRequestParameters"></typeparam>
		/// <typeparam name="TRequestResult"></typeparam>
		/// <typeparam name="TResultParameters"></typeparam>
		/// <returns></returns>
		public static IInterventionHandler<TRequestParameters, TRequestResult> CreateSystemErrorInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>()
			where TRequestResult : RequestResult<TResultParameters>
			where TResultParameters : BTABaseHttpResponse
		{

			return new ToFlowContextAwareIInterventionHandlerAdapter<TRequestParameters, TRequestResult>(null, null, new SystemErrorInterventionHandler<TRequestResult, TResultParameters>());
		}

		/// <summary>
		/// Provides an AdultContentInterventionHandler for a concrete service ( ex:  GetShowCase ) 
		/// </summary>
		/// <typeparam name="TRequestParameters">The parameter of the requested operation</typeparam>
		/// <typeparam name="TResultParameters"></typeparam>
		/// <returns></returns>
		public static IInterventionHandler<TRequestParameters, TResultParameters> CreateAdultContentInterventionHandler<TRequestParameters, TResultParameters>(IValueProvider<bool> filterAdultValueProvider)
			where TRequestParameters : BTARequestParameters
		{

			// The handler goes in the adapter's first positional slot, the same slot the
			// before-operation adapter uses in CreateDrmRegistrationOnBeforeInterventionHandler.
			// It works on the request parameters, so it can only be built for types derived from
			// BTARequestParameters. The result type is passed through unchanged.
			return new ToFlowContextAwareIInterventionHandlerAdapter<TRequestParameters, TResultParameters>(
				new ValueProviderBasedAdultContentRequestInterventionHandler<TRequestParameters>(filterAdultValueProvider));
		}

		/// <summary>
		/// Provides an NonDashContentInterventionHandler for a concrete service ( ex:  GetShowCase ) 
		/// </summary>
		/// <typeparam name="TRequestParameters">The parameter of the requested operation</typeparam>
		/// <typeparam name="TResultParameters"></typeparam>
		/// <returns></returns>
		public static IInterventionHandler<TRequestParameters, TResultParameters> CreateNonDashInterventionHandler<TRequestParameters, TResultParameters>(IValueProvider<bool> filterNonDashValueProvider)
			where TRequestParameters : BTARequestParameters
		{

			// The shape matches the adult-content factory: the handler goes in the first
			// positional slot and acts on the request parameters before the call. The supplied
			// provider decides at run time whether filtering applies. The filter is not fixed when
			// the service is built.
			return new ToFlowContextAwareIInterventionHandlerAdapter<TRequestParameters, TResultParameters>(
				new ValueProviderBasedNonDashContentRequestInterventionHandler<TRequestParameters>(filterNonDashValueProvider));
		}


		/// <summary>
		/// Provides an DRMRegistrationMaintenanceInterventionHandler 
		/// </summary>
		/// <returns></returns>
		public static IInterventionHandler<TRequestParameters, TResultParameters> CreateDrmRegistrationInterventionHandler<TRequestParameters, TResultParameters>(Bellelin.Core.Providers.IValueProvider<Task> updateDRMTaskProvider)
		{
			// The DRM handler is passed by name into the on-operation slot, so it takes part while
			// the call runs, not before it. Moving it into the first positional slot would change
			// when the DRM task provider is consulted.
			return new ToFlowContextAwareIInterventionHandlerAdapter<TRequestParameters, TResultParameters>(
				onOperationInterventionHandler: new ToIOnOperationInterventionHandlerAdapter<TRequestParameters>(new DRMRegistrationMaintenanceOnOperationInterventionHandler(updateDRMTaskProvider)));
		}

		/// <summary>
		/// Provides an DRMRegistrationMaintenanceInterventionHandler 
		/// </summary>
		/// <returns></returns>
		public static IInterventionHandler<TRequestParameters, TResultParameters> CreateDrmRegistrationOnBeforeInterventionHandler<TRequestParameters, TResultParameters>(Bellelin.Core.Providers.IValueProvider<Task> updateDRMTaskProvider)
		{
			// This variant places the DRM handler in the first positional slot, the same slot the
			// content filters use. It is the before-operation counterpart of
			// CreateDrmRegistrationInterventionHandler, and both accept the same task provider.
			return new ToFlowContextAwareIInterventionHandlerAdapter<TRequestParameters, TResultParameters>(
				new ToIOnBeforeOperationInterventionHandlerAdapter<TRequestParameters>(new DRMRegistrationMaintenanceOnBeforeOperationInterventionHandler(updateDRMTaskProvider)));
		}

		/// <summary>
		/// Provides an DeviceUpdateOnOperationHandler 
		/// </summary>
		/// <returns></returns>
		public static IInterventionHandler<TRequestParameters, TResultParameters> CreateUpdateDeviceInterventionHandler<TRequestParameters, TResultParameters>(ICommand updateDeviceCommand)
		{
			// The update-device command is wired into the named on-operation slot, like the
			// on-operation DRM handler. No result-type constraint is needed because the result
			// passes through unchanged.
			return new ToFlowContextAwareIInterventionHandlerAdapter<TRequestParameters, TResultParameters>(
				onOperationInterventionHandler: new ToIOnOperationInterventionHandlerAdapter<TRequestParameters>(new DeviceUpdateOnOperationHandler(updateDeviceCommand)));
		}


		/// <summary>
		/// Provides an UnregisteredDeviceResponseInterventionHandler for a concrete service ( ex:  GetShowCase ) 
		/// </summary>
		/// <typeparam name="TRequestParameters">The parameter of the requested operation</typeparam>
		/// <param name="registerDeviceCommand">The command which register the current device in the backend</param>
		/// <param name="reinvokeCall">The reinvoke function for service method </param>
		/// <returns></returns>
		public static IInterventionHandler<TRequestParameters, TRequestResult> CreateUnregisteredDeviceResponseInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(
			Func<TRequestParameters, CancellationToken?, Task<TRequestResult>> reinvokeCall,
			ICommand<bool> registerDeviceCommand)
			where TRequestResult : RequestResult<TResultParameters>
			where TResultParameters : BTABaseHttpResponse
		{

			return new UnregisteredDeviceResponseInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(reinvokeCall, registerDeviceCommand);
		}

		/// <summary>
		/// Provides an UnregisteredDeviceResponseInterventionHandler for a concrete service ( ex:  GetShowCase ) 
		/// </summary>
		/// <typeparam name="TRequestParameters">The parameter of the requested operation</typeparam>
		/// <param name="registerDeviceCommand">The command which register the current device in the backend</param>
		/// <param name="reinvokeCall">The reinvoke function for service method </param>
		/// <returns></returns>
		public static IInterventionHandler<TRequestParameters, TRequestResult> CreateUnregisteredDeviceResponseInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(
			Func<TRequestParameters, Task<TRequestResult>> reinvokeCall,
			ICommand<bool> registerDeviceCommand)
			where TRequestResult : RequestResult<TResultParameters>
			where TResultParameters : BTABaseHttpResponse
		{

			return CreateUnregisteredDeviceResponseInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>((requestParam, cancellationToken) => reinvokeCall(requestParam), registerDeviceCommand);
		}

		/// <summary>
		/// Provides an MissingGeoLocationInterventionHandler 
		/// </summary>
		public static IInterventionHandler<TRequestParameters, TRequestResult> CreateGeoLocationInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(
			IValueProvider<Geolocation> geolocationProvider,
			Func<TRequestParameters, CancellationToken?, Task<TRequestResult>> reinvokeCall)
			where TRequestParameters : BTARequestParameters
			where TRequestResult : RequestResult<TResultParameters>
			where TResultParameters : BTABaseHttpResponse
		{
			return new MissingGeoLocationInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(geolocationProvider, reinvokeCall);
		}

		/// <summary>
		/// Provides an MissingGeoLocationInterventionHandler 
		/// </summary>
		public static IInterventionHandler<TRequestParameters, TRequestResult> CreateGeoLocationInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(
			IValueProvider<Geolocation> geolocationProvider,
			Func<TRequestParameters, Task<TRequestResult>> reinvokeCall)
			where TRequestParameters : BTARequestParameters
			where TRequestResult : RequestResult<TResultParameters>
			where TResultParameters : BTABaseHttpResponse
		{
			return CreateGeoLocationInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(geolocationProvider, (requestParam, cancellationToken) => reinvokeCall(requestParam));
		}

		/// <summary>
		/// Provides an ExponentialBackoffInterventionHandler 
		/// </summary>
		public static IInterventionHandler<TRequestParameters, TRequestResult> CreateExponentialBackoffInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(
			Func<TRequestParameters, CancellationToken?, Task<TRequestResult>> reinvokeCall)
			where TRequestResult : RequestResult<TResultParameters>
			where TResultParameters : BTABaseHttpResponse
		{

			return new ExponentialBackoffInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(reinvokeCall);
		}

		/// <summary>
		/// Provides an ExponentialBackoffInterventionHandler 
		/// </summary>
		public static IInterventionHandler<TRequestParameters, TRequestResult> CreateExponentialBackoffInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(
			Func<TRequestParameters, Task<TRequestResult>> reinvokeCall)
			where TRequestResult : RequestResult<TResultParameters>
			where TResultParameters : BTABaseHttpResponse
		{

			return CreateExponentialBackoffInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>((requestParam, cancellationToken) => reinvokeCall(requestParam));
		}


		/// <summary>
		/// Provides an STBRegistrationInterventionHandler 
		/// </summary>
		public static IInterventionHandler<TRequestParameters, TRequestResult> CreateSTBRegistrationInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(
			ICommand registrationCommand,
			Func<TRequestParameters, CancellationToken?, Task<TRequestResult>> reinvokeCall)
			where TRequestResult : RequestResult<TResultParameters>
			where TResultParameters : BTABaseHttpResponse
		{

			return new STBRegistrationInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(registrationCommand, reinvokeCall);
		}

		/// <summary>
		/// Provides an STBRegistrationInterventionHandler 
		/// </summary>
		public static IInterventionHandler<TRequestParameters, TRequestResult> CreateSTBRegistrationInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(
			ICommand registrationCommand,
			Func<TRequestParameters, Task<TRequestResult>> reinvokeCall)
			where TRequestResult : RequestResult<TResultParameters>
			where TResultParameters : BTABaseHttpResponse
		{

			return CreateSTBRegistrationInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(registrationCommand, (requestParam, cancellationToken) => reinvokeCall(requestParam));
		}

		/// <summary>
		/// Provides an UpdateSTBRegistrationHandler 
		/// </summary>
		public static IInterventionHandler<TRequestParameters, TRequestResult> CreateUpdateSTBRegistrationInterventionHandler<TRequestParameters, TRequestResult>(
			ICommand updateSTBRegistationInfoCommand)
		{

			// Unlike the other response handlers, this one takes no result constraints and no
			// reinvoke delegate. It wraps only the update command and has no means of repeating
			// the call itself.
			return new UpdateSTBRegistrationHandler<TRequestParameters, TRequestResult>(updateSTBRegistationInfoCommand);
		}

		/// <summary>
		/// Provides an MissingOrInactiveAccountReponseInterventionHandler for a concrete service ( ex:  GetShowCase ) 
		/// </summary>
		/// <typeparam name="TRequestParameters">The parameter of the requested operation</typeparam>
		/// <param name="missingOrInactiveAccountHandler">The missingOrInactiveAccountHandler</param>
		public static IInterventionHandler<TRequestParameters, TRequestResult> CreateMissingOrInactiveAccountReponseInterventionHandler<TRequestParameters, TRequestResult, TResultParams>(
			Func<CancellationToken?, Task> missingOrInactiveAccountHandler)
			where TRequestResult : RequestResult<TResultParams>
			where TResultParams : BTABaseHttpResponse
		{

			return new MissingOrInactiveAccountReponseInterventionHandler<TRequestParameters, TRequestResult, TResultParams>(
				missingOrInactiveAccountHandler);
		}
	}
}
