/*
 * Supplies protected static builders that subclasses call to create request intervention handlers,
 * each returned as an IInterventionHandler over the request parameter and result types. The
 * filtering and maintenance handlers are wrapped in ToFlowContextAwareIInterventionHandlerAdapter,
 * which takes three handler slots; each of these builders fills exactly one slot and passes null
 * for the other two. The remaining handlers are constructed directly, and most of them receive a
 * delegate that reruns the request. Each of those reinvoking builders has a second overload taking
 * a delegate without a cancellation token, which is adapted to the token-taking form and
 * forwarded.
 */
using Bellelin.BTA.Bridge.Commands.STBRegistration;
using Bellelin.BTA.Intervention;
using Bellelin.BTA.Model;
using Bellelin.BTA.SDK.Intervention.Handlers;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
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
	/// Has no instance members or state; it is only a base from which subclasses reach these
	/// protected statics.
	/// </summary>
	public class BaseServiceFactory
	{
		/// <summary>
		/// The error handler goes in the adapter's third slot. The constraints make TRequestResult
		/// a RequestResult whose Response is a BTABaseHttpResponse, matching what
		/// SystemErrorInterventionHandler is typed over.
		/// </summary>
		protected static IInterventionHandler<TRequestParameters, TRequestResult> CreateSystemErrorInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>()
			where TRequestResult : RequestResult<TResultParameters>
			where TResultParameters : BTABaseHttpResponse
		{
			return new ToFlowContextAwareIInterventionHandlerAdapter<TRequestParameters, TRequestResult>(null, null, new SystemErrorInterventionHandler<TRequestResult, TResultParameters>());
		}

		/// <summary>
		/// Goes in the first slot. The provider itself is handed to the handler rather than a bool,
		/// so reading the value is left to the handler; TRequestParameters must derive from
		/// BTARequestParameters.
		/// </summary>
		protected static IInterventionHandler<TRequestParameters, TResultParameters> CreateAdultContentInterventionHandler<TRequestParameters, TResultParameters>(IValueProvider<bool> filterAdultValueProvider)
			where TRequestParameters : BTARequestParameters
		{
			return new ToFlowContextAwareIInterventionHandlerAdapter<TRequestParameters, TResultParameters>(new ValueProviderBasedAdultContentRequestInterventionHandler<TRequestParameters>(filterAdultValueProvider), null, null);
		}

		/// <summary>
		/// Same shape as the adult content builder: first slot, provider passed through unread, and
		/// the same BTARequestParameters constraint.
		/// </summary>
		protected static IInterventionHandler<TRequestParameters, TResultParameters> CreateNonDashInterventionHandler<TRequestParameters, TResultParameters>(IValueProvider<bool> filterNonDashValueProvider)
			where TRequestParameters : BTARequestParameters
		{
			return new ToFlowContextAwareIInterventionHandlerAdapter<TRequestParameters, TResultParameters>(new ValueProviderBasedNonDashContentRequestInterventionHandler<TRequestParameters>(filterNonDashValueProvider), null, null);
		}

		/// <summary>
		/// Goes in the second slot, wrapped in ToIOnOperationInterventionHandlerAdapter to fit it.
		/// The provider type is written fully qualified so it resolves to the
		/// Bellelin.Core.Providers version, not the imported TaskBased IValueProvider.
		/// </summary>
		protected static IInterventionHandler<TRequestParameters, TResultParameters> CreateDrmRegistrationInterventionHandler<TRequestParameters, TResultParameters>(Bellelin.Core.Providers.IValueProvider<Task> updateDRMTaskProvider)
		{
			return new ToFlowContextAwareIInterventionHandlerAdapter<TRequestParameters, TResultParameters>(null, new ToIOnOperationInterventionHandlerAdapter<TRequestParameters>(new DRMRegistrationMaintenanceOnOperationInterventionHandler(updateDRMTaskProvider)), null);
		}

		/// <summary>
		/// Differs from CreateDrmRegistrationInterventionHandler only in placement: the
		/// before-operation handler is wrapped in ToIOnBeforeOperationInterventionHandlerAdapter
		/// and put in the first slot instead of the second.
		/// </summary>
		protected static IInterventionHandler<TRequestParameters, TResultParameters> CreateDrmRegistrationOnBeforeInterventionHandler<TRequestParameters, TResultParameters>(Bellelin.Core.Providers.IValueProvider<Task> updateDRMTaskProvider)
		{
			return new ToFlowContextAwareIInterventionHandlerAdapter<TRequestParameters, TResultParameters>(new ToIOnBeforeOperationInterventionHandlerAdapter<TRequestParameters>(new DRMRegistrationMaintenanceOnBeforeOperationInterventionHandler(updateDRMTaskProvider)), null, null);
		}

		/// <summary>
		/// Second slot, like the DRM on-operation handler; the command is passed to
		/// DeviceUpdateOnOperationHandler without being executed here.
		/// </summary>
		protected static IInterventionHandler<TRequestParameters, TResultParameters> CreateUpdateDeviceInterventionHandler<TRequestParameters, TResultParameters>(ICommand updateDeviceCommand)
		{
			return new ToFlowContextAwareIInterventionHandlerAdapter<TRequestParameters, TResultParameters>(null, new ToIOnOperationInterventionHandlerAdapter<TRequestParameters>(new DeviceUpdateOnOperationHandler(updateDeviceCommand)), null);
		}

		/// <summary>
		/// Returns the handler itself, not wrapped in the flow-context adapter. It gets both the
		/// delegate that reruns the request and the command that registers the device.
		/// </summary>
		protected static IInterventionHandler<TRequestParameters, TRequestResult> CreateUnregisteredDeviceResponseInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(Func<TRequestParameters, CancellationToken?, Task<TRequestResult>> reinvokeCall, ICommand<bool> registerDeviceCommand)
			where TRequestResult : RequestResult<TResultParameters>
			where TResultParameters : BTABaseHttpResponse
		{
			return new UnregisteredDeviceResponseInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(reinvokeCall, registerDeviceCommand);
		}

		/// <summary>
		/// The lambda ignores its cancellation token, so a token supplied when the handler reruns
		/// the call never reaches reinvokeCall.
		/// </summary>
		protected static IInterventionHandler<TRequestParameters, TRequestResult> CreateUnregisteredDeviceResponseInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(Func<TRequestParameters, Task<TRequestResult>> reinvokeCall, ICommand<bool> registerDeviceCommand)
			where TRequestResult : RequestResult<TResultParameters>
			where TResultParameters : BTABaseHttpResponse
		{
			return CreateUnregisteredDeviceResponseInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>((requestParam, cancellationToken) => { return reinvokeCall(requestParam); }, registerDeviceCommand);
		}

		/// <summary>
		/// Besides the result constraints, TRequestParameters must derive from BTARequestParameters
		/// here.
		/// </summary>
		protected static IInterventionHandler<TRequestParameters, TRequestResult> CreateGeoLocationInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(IValueProvider<Geolocation> geolocationProvider, Func<TRequestParameters, CancellationToken?, Task<TRequestResult>> reinvokeCall)
			where TRequestParameters : BTARequestParameters
			where TRequestResult : RequestResult<TResultParameters>
			where TResultParameters : BTABaseHttpResponse
		{
			return new MissingGeoLocationInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(geolocationProvider, reinvokeCall);
		}

		/// <summary>
		/// Token-less overload; the token passed to the adapted delegate is discarded.
		/// </summary>
		protected static IInterventionHandler<TRequestParameters, TRequestResult> CreateGeoLocationInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(IValueProvider<Geolocation> geolocationProvider, Func<TRequestParameters, Task<TRequestResult>> reinvokeCall)
			where TRequestParameters : BTARequestParameters
			where TRequestResult : RequestResult<TResultParameters>
			where TResultParameters : BTABaseHttpResponse
		{
			return CreateGeoLocationInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(geolocationProvider, (requestParam, cancellationToken) => { return reinvokeCall(requestParam); });
		}

		/// <summary>
		/// Only the rerun delegate is passed; nothing in this builder sets delays or a retry count.
		/// </summary>
		protected static IInterventionHandler<TRequestParameters, TRequestResult> CreateExponentialBackoffInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(Func<TRequestParameters, CancellationToken?, Task<TRequestResult>> reinvokeCall)
			where TRequestResult : RequestResult<TResultParameters>
			where TResultParameters : BTABaseHttpResponse
		{
			return new ExponentialBackoffInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(reinvokeCall);
		}

		protected static IInterventionHandler<TRequestParameters, TRequestResult> CreateExponentialBackoffInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(Func<TRequestParameters, Task<TRequestResult>> reinvokeCall)
			where TRequestResult : RequestResult<TResultParameters>
			where TResultParameters : BTABaseHttpResponse
		{
			return CreateExponentialBackoffInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>((requestParam, cancellationToken) => { return reinvokeCall(requestParam); });
		}

		/// <summary>
		/// The authentication command yields an Error, unlike the bool returned by the device
		/// registration command.
		/// </summary>
		protected static IInterventionHandler<TRequestParameters, TRequestResult> CreateUnauthenticatedResponseInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(Func<TRequestParameters, CancellationToken?, Task<TRequestResult>> reinvokeCall, ICommand<Error> authCommand)
			where TRequestResult : RequestResult<TResultParameters>
			where TResultParameters : BTABaseHttpResponse
		{
			return new UnauthenticatedResponseInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(reinvokeCall, authCommand);
		}

		protected static IInterventionHandler<TRequestParameters, TRequestResult> CreateUnauthenticatedResponseInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(Func<TRequestParameters, Task<TRequestResult>> reinvokeCall, ICommand<Error> authCommand)
			where TRequestResult : RequestResult<TResultParameters>
			where TResultParameters : BTABaseHttpResponse
		{
			return CreateUnauthenticatedResponseInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>((requestParam, cancellationToken) => { return reinvokeCall(requestParam); }, authCommand);
		}

		/// <summary>
		/// Argument order differs from the other reinvoking builders: the command comes first and
		/// the rerun delegate second.
		/// </summary>
		protected static IInterventionHandler<TRequestParameters, TRequestResult> CreateSTBRegistrationInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(ICommand registrationCommand, Func<TRequestParameters, CancellationToken?, Task<TRequestResult>> reinvokeCall)
			where TRequestResult : RequestResult<TResultParameters>
			where TResultParameters : BTABaseHttpResponse
		{
			return new STBRegistrationInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(registrationCommand, reinvokeCall);
		}

		/// <summary>
		/// Token-less overload; the lambda drops the token, as in the other overloads.
		/// </summary>
		protected static IInterventionHandler<TRequestParameters, TRequestResult> CreateSTBRegistrationInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(ICommand registrationCommand, Func<TRequestParameters, Task<TRequestResult>> reinvokeCall)
			where TRequestResult : RequestResult<TResultParameters>
			where TResultParameters : BTABaseHttpResponse
		{
			return CreateSTBRegistrationInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>(registrationCommand, (requestParam, cancellationToken) => { return reinvokeCall(requestParam); });
		}

		/// <summary>
		/// GetTaskRequestParameters is a method type parameter here, not a concrete type, so any
		/// request parameter type can be supplied; neither type argument has constraints.
		/// </summary>
		protected static IInterventionHandler<GetTaskRequestParameters, TRequestResult> CreateUpdateSTBRegistrationInterventionHandler<GetTaskRequestParameters, TRequestResult>(ICommand updateSTBRegistationInfoCommand)
		{
			return new UpdateSTBRegistrationHandler<GetTaskRequestParameters, TRequestResult>(updateSTBRegistationInfoCommand);
		}
	}
}
