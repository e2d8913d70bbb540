/*
 * Registers, updates, lists and unregisters the current streaming device through the device
 * registration service, and reconciles the device's DRM and clear-client registrations with what
 * the device currently supports. Each public operation first builds request parameters through the
 * base class's network-specific helper, often together with the current system information, then
 * calls the registration service and wraps the response in a result object. After a successful
 * device registration or update, HandleDrmRegistrations loads the existing client registrations
 * and the supported streaming types. It then fans out update, unregister and register calls for
 * DRM and clear clients concurrently. The explicit interface methods forward to protected virtual
 * overloads with a null cancellation token.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.DeviceManagementService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.BTAIntegration.Services.DeviceManagementService
{
	/// <summary>
	/// Device management service that turns device and DRM-client operations into registration
	/// requests for the client's network type.
	/// </summary>
	public class DeviceManagementService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, IDeviceManagementService
	{
		protected virtual IDeviceRegistrationService DeviceRegistrationService { get; }

		protected virtual IDrmClientRegistrationService DrmClientRegistrationService { get; }

		/// <summary>
		/// Builds the register-device document from system information; the constructor sets it to
		/// the same object as the update-device converter below.
		/// </summary>
		protected virtual IConverter<ISystemInformation, BTADocRegisterDevice_v51> SystemInfoToBTADocRegisterDeviceConverter { get; }

		protected virtual IConverter<ISystemInformation, BTADocUpdateDevice_v51> SystemInfoToBTADocUpdateDeviceConverter { get; }

		protected virtual IReadOnlyDrmProvider ReadOnlyDrmProvider { get; }

		protected virtual IConverter<IDrmClient, BTADocRegisterDrmClient> DrmClientToBTADocRegisterDrmClientConverter { get; }

		protected virtual IConverter<IDrmClient, BTADocUnregisterDrmClient> DrmClientToBTADocUnregisterDrmClientConverter { get; }

		protected virtual IConverter<IDrmClient, BTADocUpdateDrmClientRegistration> DrmClientToBTADocUpdateDrmClientRegistrationConverter { get; }

		/// <summary>
		/// Expands the supported streaming types, device, system information and a fixed short name
		/// into the DRM clients the device should have registered.
		/// </summary>
		protected virtual IConverter<Tuple<ICollection<StreamingType>, IDeviceInfo, ISystemInformation, string>, ICollection<IDrmClient>> StreamingTypeToDrmClientListConverter { get; }

		protected virtual IConverter<IClearClient, BTADocRegisterDrmClient> ClearClientToBTADocRegisterDrmClientConverter { get; }

		protected virtual IConverter<IClearClient, BTADocUnregisterDrmClient> ClearClientToBTADocUnregisterDrmClientConverter { get; }

		protected virtual IConverter<IClearClient, BTADocUpdateDrmClientRegistration> ClearClientToBTADocUpdateDrmClientRegistrationConverter { get; }

		/// <summary>
		/// Clear-client counterpart of the list converter above; it takes only the platform instead
		/// of the full system information.
		/// </summary>
		protected virtual IConverter<Tuple<ICollection<StreamingType>, IDeviceInfo, OSType, string>, ICollection<IClearClient>> StreamingTypeToClearClientListConverter { get; }

		public DeviceManagementService(
				IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector,

				IDeviceRegistrationService deviceRegistrationService,
				IDrmClientRegistrationService drmClientRegistrationService,
				IReadOnlyDrmProvider readOnlyDrmProvider,
				IReadOnlySystemInformationProvider readOnlySystemInformationProvider
			)
			: base(networkSpecificRequestParameterFactoryComponentSelector)
		{
			// All four injected dependencies are required, so a null argument fails construction
			// immediately instead of failing on the first request.
			DeviceRegistrationService = deviceRegistrationService ?? throw new ArgumentNullException(nameof(deviceRegistrationService));
			DrmClientRegistrationService = drmClientRegistrationService ?? throw new ArgumentNullException(nameof(drmClientRegistrationService));
			ReadOnlyDrmProvider = readOnlyDrmProvider ?? throw new ArgumentNullException(nameof(readOnlyDrmProvider));

			// One converter object from ConverterFactory fills every device-document role, so
			// register and update documents come from the same source.
			var deviceInfoConverter = ConverterFactory.DeviceInfoConverter;
			SystemInfoToBTADocRegisterDeviceConverter = deviceInfoConverter;
			SystemInfoToBTADocUpdateDeviceConverter = deviceInfoConverter;

			// The DRM converter object fills all four DRM roles: register, unregister and update
			// documents, plus the supported-client list.
			var drmClientConverter = ConverterFactory.DrmClientConverter;
			DrmClientToBTADocRegisterDrmClientConverter = drmClientConverter;
			DrmClientToBTADocUnregisterDrmClientConverter = drmClientConverter;
			DrmClientToBTADocUpdateDrmClientRegistrationConverter = drmClientConverter;
			StreamingTypeToDrmClientListConverter = drmClientConverter;

			// The same pattern applies to clear clients; converters are not injectable here, so
			// only a subclass overriding these virtual properties can change them.
			var clearClientConverter = ConverterFactory.ClearClientConverter;
			ClearClientToBTADocRegisterDrmClientConverter = clearClientConverter;
			ClearClientToBTADocUnregisterDrmClientConverter = clearClientConverter;
			ClearClientToBTADocUpdateDrmClientRegistrationConverter = clearClientConverter;
			StreamingTypeToClearClientListConverter = clearClientConverter;

			ReadOnlySystemInformationProvider = readOnlySystemInformationProvider ?? throw new ArgumentNullException(nameof(readOnlySystemInformationProvider));
		}

		/// <summary>
		/// Used for every read of the current device's information. It is read again after register
		/// or update calls, so each DRM reconciliation uses fresh identifiers.
		/// </summary>
		protected virtual IReadOnlySystemInformationProvider ReadOnlySystemInformationProvider { get; }

		protected virtual Task<GetDeviceRegistrationsRequestParameters> CreateGetCurrentStreamingDeviceInfoRequestParameters()
		{
			// The base helper supplies the network-specific parameters to the lambda, which wraps
			// them in the request type for this call.
			return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
			{
				return new GetDeviceRegistrationsRequestParameters(networkSpecificRequestParameters);
			});
		}

		/// <summary>
		/// Builds the same device-list request as CreateGetStreamingDevicesRequestParameters; the
		/// two operations differ only in how the response is wrapped.
		/// </summary>
		protected virtual Task<GetDeviceListRequestParameters> CreateGetMaximumNumberOfAllowedStreamingDevicesRequestParameters()
		{
			return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
			{
				return new GetDeviceListRequestParameters(networkSpecificRequestParameters);
			});
		}

		protected virtual Task<GetDeviceListRequestParameters> CreateGetStreamingDevicesRequestParameters()
		{
			return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
			{
				return new GetDeviceListRequestParameters(networkSpecificRequestParameters);
			});
		}

		protected virtual Task<GetDrmClientRegistrationsRequestParameters> CreateGetDrmClientsRequestParameters()
		{
			return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
			{
				return new GetDrmClientRegistrationsRequestParameters(networkSpecificRequestParameters);
			});
		}

		/// <summary>
		/// Chooses the converter by runtime type: anything that is an IDrmClient uses the DRM
		/// converter, and everything else is cast to IClearClient for the clear-client converter.
		/// </summary>
		protected virtual Task<RegisterDrmClientRequestParameters> CreateRegisterDrmClientRequestParameters(IStreamingPropertiesBase streamingProperties)
		{
			// The document is converted before the network parameters are created, so a conversion
			// exception surfaces before any request work starts.
			BTADocRegisterDrmClient registerDocParameters = null;
			if (streamingProperties is IDrmClient drmClient)
			{
				registerDocParameters = DrmClientToBTADocRegisterDrmClientConverter.Convert(drmClient);
			}
			else
			{
				registerDocParameters = ClearClientToBTADocRegisterDrmClientConverter.Convert(streamingProperties as IClearClient);
			}
			return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
			{
				return new RegisterDrmClientRequestParameters(networkSpecificRequestParameters)
				{
					DocumentRegisterDrmClient = registerDocParameters
				};
			});
		}

		/// <summary>
		/// Same DRM-or-clear dispatch as the register variant, producing an unregister document.
		/// </summary>
		protected virtual Task<UnregisterDrmClientRequestParameters> CreateUnregisterDrmClientRequestParameters(IStreamingPropertiesBase streamingProperties)
		{
			BTADocUnregisterDrmClient registerDocParameters = null;
			if (streamingProperties is IDrmClient drmClient)
			{
				registerDocParameters = DrmClientToBTADocUnregisterDrmClientConverter.Convert(drmClient);
			}
			else
			{
				registerDocParameters = ClearClientToBTADocUnregisterDrmClientConverter.Convert(streamingProperties as IClearClient);
			}
			return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
			{
				return new UnregisterDrmClientRequestParameters(networkSpecificRequestParameters)
				{
					DocumentUnregisterDrmClient = registerDocParameters
				};
			});
		}

		/// <summary>
		/// Same dispatch again, producing an update document; the update carries the values of the
		/// client passed in.
		/// </summary>
		protected virtual Task<UpdateDrmClientRegistrationRequestParameters> CreateUpdateDrmClientRegistrationRequestParameters(IStreamingPropertiesBase streamingProperties)
		{
			BTADocUpdateDrmClientRegistration registerDocParameters = null;
			if (streamingProperties is IDrmClient drmClient)
			{
				registerDocParameters = DrmClientToBTADocUpdateDrmClientRegistrationConverter.Convert(drmClient);
			}
			else
			{
				registerDocParameters = ClearClientToBTADocUpdateDrmClientRegistrationConverter.Convert(streamingProperties as IClearClient);
			}
			return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
			{
				return new UpdateDrmClientRegistrationRequestParameters(networkSpecificRequestParameters)
				{
					DocumentUpdateDrmClientRegistration = registerDocParameters
				};
			});
		}

		/// <summary>
		/// Only the device's Id goes into the unregister document; no system information is needed.
		/// </summary>
		protected virtual Task<UnregisterDeviceRequestParameters> CreateUnregisterDeviceForStreamingRequestParameters(IStreamingDeviceDataModel device)
		{
			return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
			{
				return new UnregisterDeviceRequestParameters(networkSpecificRequestParameters)
				{
					DocumentUnregisterDevice = new BTADocUnregisterDevice()
					{
						DeviceId = device.Id
					}
				};
			});
		}

		/// <summary>
		/// Starts the system-information lookup and the request-parameter creation together, then
		/// waits for both before combining them.
		/// </summary>
		protected virtual async Task<UpdateDeviceRequestParameters> CreateUpdateCurrentDeviceForStreamingRequestParameters(IStreamingDeviceDataModel device)
		{
			var systemInfoTask = this.ReadOnlySystemInformationProvider.GetCurrentDeviceInformation();
			var requestParametersTask = CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
			{
				return new UpdateDeviceRequestParameters(networkSpecificRequestParameters);
			});
			await Task.WhenAll(systemInfoTask, requestParametersTask).ConfigureAwait(false);
			// After WhenAll both tasks are complete, so reading Result here returns at once and
			// does not block.
			var docParams = SystemInfoToBTADocUpdateDeviceConverter.Convert(systemInfoTask.Result);
			// The caller's device name replaces the converted name in both places the document
			// holds it: the top-level DeviceName and the nested FriendlyName.
			docParams.DeviceName = device.Name;
			docParams.PersonalDeviceUpdate.XDeviceInfo.FriendlyName = device.Name;
			requestParametersTask.Result.DocumentUpdateDevice = docParams;
			return requestParametersTask.Result;
		}

		/// <summary>
		/// The response is paired with the device; the result exposes the registrations split into
		/// DrmClients and ClearClients, which HandleDrmRegistrations reconciles separately.
		/// </summary>
		protected virtual async Task<IGetDrmClientsResult> GetDrmClients(IDeviceInfo device)
		{
			var sysInfo = await CreateGetDrmClientsRequestParameters().ConfigureAwait(false);
			return new GetDrmClientsResult(await DrmClientRegistrationService.GetDrmClientRegistrations(sysInfo).ConfigureAwait(false), device);
		}

		protected virtual async Task<IRegisterDrmClientResult> RegisterDrmClient(IStreamingPropertiesBase streamingProperties)
		{
			var sysInfo = await CreateRegisterDrmClientRequestParameters(streamingProperties).ConfigureAwait(false);
			return new RegisterDrmClientResult(await DrmClientRegistrationService.RegisterDrmClient(sysInfo).ConfigureAwait(false));
		}

		protected virtual async Task<IUnregisterDrmClientResult> UnregisterDrmClient(IStreamingPropertiesBase streamingProperties)
		{
			var sysInfo = await CreateUnregisterDrmClientRequestParameters(streamingProperties).ConfigureAwait(false);
			return new UnregisterDrmClientResult(await DrmClientRegistrationService.UnregisterDrmClient(sysInfo).ConfigureAwait(false));
		}

		protected virtual async Task<IUpdateDrmClientRegistrationResult> UpdateDrmClientRegistration(IStreamingPropertiesBase streamingProperties)
		{
			var sysInfo = await CreateUpdateDrmClientRegistrationRequestParameters(streamingProperties).ConfigureAwait(false);
			return new UpdateDrmClientRegistrationResult(await DrmClientRegistrationService.UpdateDrmClientRegistration(sysInfo).ConfigureAwait(false));
		}

		protected virtual async Task HandleDrmRegistrations(IDeviceInfo device)
		{
			/*Comparisation for drm and clear client supported and available = list of drm clients returned must contain one item per algorithm returned from geting supported drms, if not unregister / update otherwise, register*/
			var getDrmClients = GetDrmClients(device);
			// Supported streaming types, existing registrations and system information are
			// independent lookups, so all three run concurrently.
			var getSupportedStreamingTypes = this.ReadOnlyDrmProvider.SupportedStreamingTypes(device);
			// The same fixed short name goes into both the DRM and the clear-client list
			// conversions.
			var applicationShortName = "NTE2";

			var loadSystemInformationTask = ReadOnlySystemInformationProvider.GetCurrentDeviceInformation();
			await Task.WhenAll(getDrmClients, getSupportedStreamingTypes, loadSystemInformationTask).ConfigureAwait(false);
			var platform = loadSystemInformationTask.Result.Platform;
			// The DRM list converter gets the whole system information, while the clear-client
			// converter below gets only the platform taken from it.
			var converterTuple = new Tuple<ICollection<StreamingType>, IDeviceInfo, ISystemInformation, string>(getSupportedStreamingTypes.Result, device, loadSystemInformationTask.Result, applicationShortName);
			var suppertedDrmClient = StreamingTypeToDrmClientListConverter.Convert(converterTuple);
			var converterTupleClear = new Tuple<ICollection<StreamingType>, IDeviceInfo, OSType, string>(getSupportedStreamingTypes.Result, device, platform, applicationShortName);
			var suppertedClearClient = StreamingTypeToClearClientListConverter.Convert(converterTupleClear);

			// DRM and clear-client reconciliation run in parallel; if either fails, the exception
			// surfaces only after both have finished.
			var drmTask = HandleDrmClientRegistrations(device, getDrmClients.Result.DrmClients, suppertedDrmClient);
			var clearTask = HandleClearClientRegistrations(device, getDrmClients.Result.ClearClients, suppertedClearClient);
			await Task.WhenAll(drmTask, clearTask).ConfigureAwait(false);
		}

		/// <summary>
		/// Matches registered clients to supported ones by DrmClientInstanceId. Example: registered
		/// {A, B}, supported {B, C} sends an update for B, an unregister for A and a register for
		/// C, all awaited together.
		/// </summary>
		protected virtual async Task HandleDrmClientRegistrations(IDeviceInfo device, ICollection<IDrmClient> drmClients, ICollection<IDrmClient> supportedDrms)
		{
			List<Task> tasks = new List<Task>();
			// A working copy of the supported list; matched entries are removed, and whatever
			// remains is registered as new.
			List<IDrmClient> newDrms = supportedDrms.ToList();
			foreach (var drmClient in drmClients)
			{
				// A supported client with no registered counterpart is never matched here, so it
				// stays in newDrms.
				var alreadyRegisteredSupportedDrmClient = supportedDrms.FirstOrDefault((f) => f.DrmClientInstanceId == drmClient.DrmClientInstanceId);
				if (alreadyRegisteredSupportedDrmClient != null)
				{
					// The update sends the supported client, so the registration takes its current
					// values.
					var update = UpdateDrmClientRegistration(alreadyRegisteredSupportedDrmClient);
					//remove all from suppportedClients
					newDrms.Remove(alreadyRegisteredSupportedDrmClient);
					tasks.Add(update);
				}
				else
				{
					// The registered client itself, not a supported one, is sent for
					// unregistration, because nothing in the supported list matches it.
					var unregister = UnregisterDrmClient(drmClient);
					tasks.Add(unregister);
				}
			}
			//Add all new
			foreach (var newItem in newDrms)
			{
				var register = RegisterDrmClient(newItem);
				tasks.Add(register);
			}
			// All update, unregister and register calls start before this await, so they run
			// concurrently and no order among them is guaranteed.
			await Task.WhenAll(tasks).ConfigureAwait(false);
		}

		/// <summary>
		/// Same reconciliation as for DRM clients, keyed on ClearClientInstanceId and routed
		/// through the shared update, unregister and register methods, which choose the
		/// clear-client converters by type.
		/// </summary>
		protected virtual async Task HandleClearClientRegistrations(IDeviceInfo device, ICollection<IClearClient> clearClients, ICollection<IClearClient> supportedClearClients)
		{
			List<Task> tasks = new List<Task>();
			List<IClearClient> newClears = supportedClearClients.ToList();
			foreach (var clearClient in clearClients)
			{
				var alreadyRegisteredSupportedClearClient = supportedClearClients.FirstOrDefault((f) => f.ClearClientInstanceId == clearClient.ClearClientInstanceId);
				if (alreadyRegisteredSupportedClearClient != null)
				{
					// The supported clear client is what gets sent, so the registration takes its
					// current values.
					var update = UpdateDrmClientRegistration(alreadyRegisteredSupportedClearClient);
					//remove all from suppportedClients
					newClears.Remove(alreadyRegisteredSupportedClearClient);
					tasks.Add(update);
				}
				else
				{
					var unregister = UnregisterDrmClient(clearClient);
					tasks.Add(unregister);
				}
			}
			//Add all new
			foreach (var newItem in newClears)
			{
				// Clear clients left in newClears had no matching registration and are registered
				// as new.
				var register = RegisterDrmClient(newItem);
				tasks.Add(register);
			}
			await Task.WhenAll(tasks).ConfigureAwait(false);
		}

		/// <summary>
		/// Combines the converted system information with the chosen name and a platform identifier
		/// into the register-device document.
		/// </summary>
		protected virtual async Task<RegisterDeviceRequestParameters> CreateRegisterCurrentDeviceForStreamingRequestParameters(IUser user, string name)
		{
			var systemInformationTask = this.ReadOnlySystemInformationProvider.GetCurrentDeviceInformation();
			var requestParametersTask = CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
			{
				return new RegisterDeviceRequestParameters(networkSpecificRequestParameters);
			});
			await Task.WhenAll(systemInformationTask, requestParametersTask).ConfigureAwait(false);
			var systemInformation = systemInformationTask.Result;
			var requestParameters = requestParametersTask.Result;
			var docParams = SystemInfoToBTADocRegisterDeviceConverter.Convert(systemInformation);
			docParams.DeviceName = name;
			// The name is also written into the nested XDeviceInfo.XDeviceInfo FriendlyName,
			// mirroring the update path, which writes it under PersonalDeviceUpdate.
			docParams.OtherDeviceRegistration.XDeviceInfo.XDeviceInfo.FriendlyName = name;
			var os = systemInformation.Platform;

			string BEPDeviceExternalId;

			// The desktop check runs before the platform switch, so a desktop device gets
			// WINDOWS_10 whatever its Platform value is.
			if (systemInformation.DeviceType == DeviceType.Desktop)
			{ // for Desktop W10 mapping
				BEPDeviceExternalId = "WINDOWS_10";
			}
			else
			{
				switch (os)
				{
					case OSType.Android:
						BEPDeviceExternalId = "ANDROID";
						break;
					case OSType.Ios:
						BEPDeviceExternalId = "IOS";
						break;
					case OSType.Windows:
						BEPDeviceExternalId = "WINDOWS";
						break;
					case OSType.WindowsPhone:
						BEPDeviceExternalId = "WINDOWS_PHONE";
						break;
					// Any platform outside these four throws, so registration fails before a
					// request is sent.
					default:
						throw new NotImplementedException();

				}
			}
			docParams.BEPDeviceExternalId = BEPDeviceExternalId;
			requestParameters.DocumentRegisterDevice = docParams;
			return requestParameters;
		}

		/// <summary>
		/// The token is nullable and checked only between steps; an in-flight service call is not
		/// cancelled, and its result is discarded if cancellation is seen afterwards.
		/// </summary>
		protected virtual async Task<IGetCurrentStreamingDeviceResult> GetCurrentStreamingDeviceInfo(CancellationToken? token)
		{
			var sysInfo = await CreateGetCurrentStreamingDeviceInfoRequestParameters().ConfigureAwait(false);

			token?.ThrowIfCancellationRequested();

			var result = await DeviceRegistrationService.GetDeviceRegistrations(sysInfo).ConfigureAwait(false);
			token?.ThrowIfCancellationRequested();
			return new GetCurrentStreamingDeviceResult(result);
		}

		/// <summary>
		/// Uses the same device-list call as GetStreamingDevices; only the result wrapper differs.
		/// </summary>
		protected virtual async Task<IGetMaximumNumberOfDevicesAUserMayUseToStreamResult> GetMaximumNumberOfAllowedStreamingDevices(IUser user, CancellationToken? token)
		{
			var sysInfo = await CreateGetMaximumNumberOfAllowedStreamingDevicesRequestParameters().ConfigureAwait(false);

			token?.ThrowIfCancellationRequested();

			var result = await DeviceRegistrationService.GetDeviceList(sysInfo).ConfigureAwait(false);
			token?.ThrowIfCancellationRequested();
			return new GetMaximumNumberOfDevicesAUserMayUseToStreamResult(result);
		}

		protected virtual async Task<IGetStreamingDevicesResult> GetStreamingDevices(IUser user, CancellationToken? token)
		{
			var sysInfo = await CreateGetStreamingDevicesRequestParameters().ConfigureAwait(false);

			token?.ThrowIfCancellationRequested();

			var result = await DeviceRegistrationService.GetDeviceList(sysInfo).ConfigureAwait(false);
			token?.ThrowIfCancellationRequested();
			return new GetStreamingDevicesResult(result);
		}

		protected virtual async Task<IRegisterCurrentDeviceForStreamingResult> RegisterCurrentDeviceForStreaming(IUser user, string name, CancellationToken? token)
		{
			var sysInfo = await CreateRegisterCurrentDeviceForStreamingRequestParameters(user, name).ConfigureAwait(false);

			token?.ThrowIfCancellationRequested();

			// Device registration and a fresh system-information read run together; the system
			// information supplies the DRM and unique device ids for reconciliation.
			var registerDeviceTask = DeviceRegistrationService.RegisterDevice(sysInfo);
			var loadSystemInformationTask = this.ReadOnlySystemInformationProvider.GetCurrentDeviceInformation();
			await Task.WhenAll(registerDeviceTask, loadSystemInformationTask).ConfigureAwait(false);
			token?.ThrowIfCancellationRequested();
			// The result is built before DRM reconciliation, so it reflects only the device
			// registration response.
			var returnValue = new RegisterCurrentDeviceForStreamingResult(registerDeviceTask.Result, name);

			// DRM clients are reconciled only after a successful registration; an error response
			// is returned without touching DRM registrations.
			if (!registerDeviceTask.Result.Response.IsError)
			{
				// The DeviceInfo passed on combines the chosen name with the DrmDeviceId and
				// UniqueDeviceId from the freshly loaded system information.
				await this.HandleDrmRegistrations(new DeviceInfo()
				{
					Name = name,
					DrmClientDeviceId = loadSystemInformationTask.Result.DrmDeviceId,
					Id = loadSystemInformationTask.Result.UniqueDeviceId
				}).ConfigureAwait(false);
				// A cancellation here throws even though the registration and the DRM
				// reconciliation have already completed.
				token?.ThrowIfCancellationRequested();
			}
			
			return returnValue;
		}

		protected virtual async Task<IUnregisterDeviceForStreamingResult> UnregisterDeviceForStreaming(IStreamingDeviceDataModel device, CancellationToken? token)
		{
			// No DRM reconciliation follows an unregister; only the device registration itself is
			// removed.
			var sysInfo = await CreateUnregisterDeviceForStreamingRequestParameters(device).ConfigureAwait(false);

			token?.ThrowIfCancellationRequested();

			var result = await DeviceRegistrationService.UnregisterDevice(sysInfo).ConfigureAwait(false);
			token?.ThrowIfCancellationRequested();
			return new UnregisterDeviceForStreamingResult(result, device);
		}

		protected virtual async Task<IUpdateStreamingDeviceResult> UpdateStreamingDevice(IStreamingDeviceDataModel device, CancellationToken? token)
		{
			// The request already embeds system information, and another read runs alongside the
			// update call to supply the ids for DRM reconciliation.
			var sysInfo = await CreateUpdateCurrentDeviceForStreamingRequestParameters(device).ConfigureAwait(false);

			token?.ThrowIfCancellationRequested();

			var updateDeviceTask = DeviceRegistrationService.UpdateDevice(sysInfo);
			var loadSystemInformationTask = this.ReadOnlySystemInformationProvider.GetCurrentDeviceInformation();
			await Task.WhenAll(updateDeviceTask, loadSystemInformationTask).ConfigureAwait(false);
			token?.ThrowIfCancellationRequested();
			var res = new UpdateStreamingDeviceResult(updateDeviceTask.Result, device);
			// On an error response, the method returns early and skips DRM reconciliation, the
			// same rule the register path applies.
			if (updateDeviceTask.Result.Response.IsError)
			{
				return res;
			}
			// The device's own name is used here, while the DRM ids come from the current system
			// information rather than from the device model.
			await this.HandleDrmRegistrations(new DeviceInfo()
			{
				Name = device.Name,
				DrmClientDeviceId = loadSystemInformationTask.Result.DrmDeviceId,
				Id = loadSystemInformationTask.Result.UniqueDeviceId
			}).ConfigureAwait(false);
			token?.ThrowIfCancellationRequested();
			return res;
		}

		#region IDeviceManagementService

		/// <summary>
		/// Explicit interface implementations always pass a null token, so callers through the
		/// interface never hit the cancellation checks.
		/// </summary>
		Task<IGetCurrentStreamingDeviceResult> IDeviceManagementService.GetCurrentStreamingDeviceInfo()
		{
			return GetCurrentStreamingDeviceInfo(null);
		}

		Task<IGetMaximumNumberOfDevicesAUserMayUseToStreamResult> IDeviceManagementService.GetMaximumNumberOfAllowedStreamingDevices(IUser user)
		{
			return GetMaximumNumberOfAllowedStreamingDevices(user, null);
		}

		Task<IGetStreamingDevicesResult> IDeviceManagementService.GetStreamingDevices(IUser user)
		{
			return GetStreamingDevices(user, null);
		}

		Task<IRegisterCurrentDeviceForStreamingResult> IDeviceManagementService.RegisterCurrentDeviceForStreaming(IUser user, string name)
		{
			return RegisterCurrentDeviceForStreaming(user, name, null);
		}

		Task<IUnregisterDeviceForStreamingResult> IDeviceManagementService.UnregisterDeviceForStreaming(IStreamingDeviceDataModel device)
		{
			return UnregisterDeviceForStreaming(device, null);
		}

		Task<IUpdateStreamingDeviceResult> IDeviceManagementService.UpdateStreamingDevice(IStreamingDeviceDataModel device)
		{
			return UpdateStreamingDevice(device, null);
		}

		#endregion
	}
}
