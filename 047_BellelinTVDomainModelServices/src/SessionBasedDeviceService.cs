/*
 * Registers a device for session-based streaming in two phases. First, a device registration call
 * yields a session-based device id. Then one DRM client registration is sent per streaming
 * capability of the device, each under that id. Request parameters for both calls are built
 * through the base class's network-specific parameter factory; converters turn the domain device
 * into the registration document and BTA errors into API errors. The cancellation token is checked
 * after each awaited step, and an error from either phase is returned as a failed result instead
 * of the device.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.EnumTypes;
using Bellelin.TV.DomainModelServices.TaskBased;

namespace Bellelin.TV.DomainModelServices
{
	public class SessionBasedDeviceService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices , ISessionBasedDeviceService
	{
		public SessionBasedDeviceService(
			IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector,
			IDeviceRegistrationService deviceRegistrationService,
			IDrmClientRegistrationService drmClientRegistrationService,
			IConverter<ISessionBasedDevice, BTADocRegisterDevice_v51> sessionBasedToBTADocRegisterDeviceConverter, 
			IConverter<BTA.Model.Error, API.Error> btaErrorToAPIErrorConverter)
			: base(networkSpecificRequestParameterFactoryComponentSelector)
		{
			DeviceRegistrationService = deviceRegistrationService ?? throw new ArgumentNullException(nameof(deviceRegistrationService));
			DRMClientRegistrationService = drmClientRegistrationService ?? throw new ArgumentNullException(nameof(drmClientRegistrationService));
			SessionBasedToBTADocRegisterDeviceConverter = sessionBasedToBTADocRegisterDeviceConverter ?? throw new ArgumentNullException(nameof(sessionBasedToBTADocRegisterDeviceConverter));
			BTAErrorToAPIErrorConverter = btaErrorToAPIErrorConverter ?? throw new ArgumentNullException(nameof(btaErrorToAPIErrorConverter));
		}

		protected virtual IDeviceRegistrationService DeviceRegistrationService { get; }
		protected virtual IDrmClientRegistrationService DRMClientRegistrationService { get; }
		protected virtual IConverter<ISessionBasedDevice,BTADocRegisterDevice_v51> SessionBasedToBTADocRegisterDeviceConverter { get; }
		protected virtual IConverter<BTA.Model.Error,API.Error> BTAErrorToAPIErrorConverter { get; }

		/// <summary>
		/// The explicit interface member forwards to the protected virtual Register, so subclasses
		/// can override the whole flow.
		/// </summary>
		Task<IResult<IDevice>> ISessionBasedDeviceService.Register(ISessionBasedDevice device,CancellationToken? cancellationToken)
		{
			return Register(device, cancellationToken);
		}

		/// <summary>
		/// The order matters: DRM clients are registered only after the device call returns the
		/// session-based device id they reference. On success it returns an OTT device whose Id is
		/// that id and whose Name is copied from the input.
		/// </summary>
		protected virtual async Task<IResult<IDevice>> Register(ISessionBasedDevice device,CancellationToken? cancellationToken)
		{
			RegisterDeviceRequestParameters parameters = await CreateRegisterCurrentDeviceForStreamingRequestParameters(device, cancellationToken).ConfigureAwait(false);
			// Cancellation is observed only between steps, because the token is not passed to the
			// registration calls themselves. A cancelled token throws OperationCanceledException
			// instead of returning a result.
			cancellationToken?.ThrowIfCancellationRequested();
			RegisterDeviceResult result = await DeviceRegistrationService.RegisterDevice(parameters).ConfigureAwait(false);
			cancellationToken?.ThrowIfCancellationRequested();
			// A device registration error is converted and returned before any DRM client is
			// registered.
			if (result.Response.IsError == true) {
				return new DomainModelResult<IDevice>(BTAErrorToAPIErrorConverter.Convert(result.Response.Error));
			}

			IResult drmRegistrationResult = await UpdateDRMRegistrations(device, result.Response.BTAResponse.SessionBasedDeviceId, cancellationToken).ConfigureAwait(false);
			if (drmRegistrationResult.IsSuccessful == false) {
				return new DomainModelResult<IDevice>(drmRegistrationResult.Error);
			}

			return new DomainModelResult<IDevice>(new Device {
				Id = result.Response.BTAResponse.SessionBasedDeviceId,
				DeviceType = DeviceType.OTT, 
				Name = device.Name
			});
		}

		/// <summary>
		/// Starts one registration per capability at once and waits for all of them. With
		/// capabilities A, B and C where B and C fail, B's error is reported, because the search
		/// follows capability order. An empty capability list yields a successful result, and if
		/// any task throws, Task.WhenAll rethrows instead of returning a result.
		/// </summary>
		protected virtual async Task<IResult> UpdateDRMRegistrations(ISessionBasedDevice device, string sessionId,CancellationToken? cancellationToken)
		{
			List<Task<RegisterDrmClientResult>> tasks = device.StreamCapabilities.Select(capability => UpdateDRMRegistration(device, capability, sessionId, cancellationToken)).ToList();
			await Task.WhenAll(tasks).ConfigureAwait(false);
			var nonSuccessfulTask = tasks.FirstOrDefault(task => task.Result.Response.IsError == true);
			if (nonSuccessfulTask != null) {
				return new DomainModelResult(BTAErrorToAPIErrorConverter.Convert(nonSuccessfulTask.Result.Response.Error));
			}

			return new DomainModelResult();
		}

		/// <summary>
		/// Builds the request for one capability, sends it, and checks cancellation after building
		/// and after sending.
		/// </summary>
		private async Task<RegisterDrmClientResult> UpdateDRMRegistration(ISessionBasedDevice device,IDRMStreamingCapability streamingCapability, string sessionId, CancellationToken? cancellationToken)
		{
			RegisterDrmClientRequestParameters requestParameters = await CreateRegisterDrmClientRequestParameters(device, streamingCapability, sessionId, cancellationToken).ConfigureAwait(false);
			cancellationToken?.ThrowIfCancellationRequested();
			RegisterDrmClientResult result = await DRMClientRegistrationService.RegisterDrmClient(requestParameters).ConfigureAwait(false);
			cancellationToken?.ThrowIfCancellationRequested();
			return result;
		}

		/// <summary>
		/// Marks the registration as session-based and ties it to the session-based device id. The
		/// client capability copies the DRM client id and the streaming format's instance id,
		/// system external id and MIME types.
		/// </summary>
		protected virtual Task<RegisterDrmClientRequestParameters> CreateRegisterDrmClientRequestParameters(ISessionBasedDevice device, IDRMStreamingCapability streamingCapability,string sessionId, CancellationToken? cancellationToken)
		{
			return CreateNetworkSpecificRequestParameters<RegisterDrmClientRequestParameters>(networkSpecificRequestParameters =>
				new RegisterDrmClientRequestParameters(networkSpecificRequestParameters)
				{
					DocumentRegisterDrmClient = new BTADocRegisterDrmClient
					{
						IsSessionBasedRegistration = true,
						SessionBasedDeviceId = sessionId,

						DrmClientCapability = new T_DrmClientCapability
						{
							ClientDeviceId = streamingCapability.DRMClientId,
							ClientInstanceId = streamingCapability.StreamingFormat.ClientInstanceID,
							SystemExternalId = streamingCapability.StreamingFormat.SystemExternalID,
							MimeTypes = streamingCapability.StreamingFormat.MIMETypes
						}
					}
				}, cancellationToken);
		}

		/// <summary>
		/// The device registration document comes entirely from the injected converter; only the
		/// network-specific parameters are added here.
		/// </summary>
		protected virtual Task<RegisterDeviceRequestParameters> CreateRegisterCurrentDeviceForStreamingRequestParameters(ISessionBasedDevice device, CancellationToken? cancellationToken)
		{
			return CreateNetworkSpecificRequestParameters<RegisterDeviceRequestParameters>(networkSpecificRequestParameters =>
				new RegisterDeviceRequestParameters(networkSpecificRequestParameters)
				{
					DocumentRegisterDevice = SessionBasedToBTADocRegisterDeviceConverter.Convert(device)
				}, cancellationToken);
		}
	}
}
