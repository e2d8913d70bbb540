#region using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.EnumTypes;
using Bellelin.TV.DomainModelServices.TaskBased;
using Error = Bellelin.BTA.Model.Error;

#endregion

namespace Bellelin.TV.DomainModelServices
{
	/// <summary>
	/// Service for handling current active media device related admin steps.
	/// </summary>
	public class SessionBasedDeviceService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, ISessionBasedDeviceService
	{
		#region Fields

		/// <summary>
		/// Prefix that marks client device ids derived for cast-receiver devices.
		/// </summary>
		private const string ClientDeviceIdChromecastPrefix = "CC_";

		/// <summary>
		/// Encoding standard for hash calculation.
		/// </summary>
		private const string EncodingStandard = "iso-8859-1";
		#endregion

		#region Constructors

		/// <summary>
		/// Instantiates a new instance of the <see cref="SessionBasedDeviceService"/> class.
		/// </summary>
		/// <param name="networkSpecificRequestParameterFactoryComponentSelector">Factory component selector for retrieving the factory to create the <see cref="INetworkTypeSpecificRequestParameters"/> instances.</param>
		/// <param name="deviceRegistrationService">The BTA device registration service.</param>
		/// <param name="drmClientRegistrationService">The BTA drm client registration service.</param>
		/// <param name="sessionBasedToBTADocRegisterDeviceConverter">Converter needed to convert <see cref="ISessionBasedDevice"/> to <see cref="BTADocRegisterDevice_v51"/>.</param>
		/// <param name="btaErrorToAPIErrorConverter">Converter needed to convert <see cref="Error"/> to <see cref="API.Error"/>.</param>
		/// <param name="mimeTypeConverter">Converter needed to convert <see cref="List{MIMEType}"/> to <see cref="ICollection{MimeType}"/> and vice versa.</param>
		/// <param name="drmSystemExternalTypeConverter">Converter needed to convert <see cref="DrmSystemExternalInstanceType"/> to <see cref="DRMSystemExternalId"/> and vice versa.</param>
		public SessionBasedDeviceService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector, IDeviceRegistrationService deviceRegistrationService, IDrmClientRegistrationService drmClientRegistrationService,
			IConverter<ISessionBasedDevice, BTADocRegisterDevice_v51> sessionBasedToBTADocRegisterDeviceConverter, IConverter<Error, API.Error> btaErrorToAPIErrorConverter,
			IBidirectionalConverter<List<MIMEType>?, ICollection<MimeType>?> mimeTypeConverter, IBidirectionalConverter<DrmSystemExternalInstanceType, DRMSystemExternalId?> drmSystemExternalTypeConverter)
			: base(networkSpecificRequestParameterFactoryComponentSelector)
		{
			// Every dependency is required, and construction fails at once rather than at the
			// first registration.
			DeviceRegistrationService = deviceRegistrationService ?? throw new ArgumentNullException(nameof(deviceRegistrationService));
			DRMClientRegistrationService = drmClientRegistrationService ?? throw new ArgumentNullException(nameof(drmClientRegistrationService));
			SessionBasedToBTADocRegisterDeviceConverter = sessionBasedToBTADocRegisterDeviceConverter ?? throw new ArgumentNullException(nameof(sessionBasedToBTADocRegisterDeviceConverter));
			BTAErrorToAPIErrorConverter = btaErrorToAPIErrorConverter ?? throw new ArgumentNullException(nameof(btaErrorToAPIErrorConverter));
			MimeTypeConverter = mimeTypeConverter ?? throw new ArgumentNullException(nameof(mimeTypeConverter));
			DrmSystemExternalTypeConverter = drmSystemExternalTypeConverter ?? throw new ArgumentNullException(nameof(drmSystemExternalTypeConverter));
		}

		#endregion

		#region Properties

		/// <summary>
		/// The BTA device registration service.
		/// </summary>
		protected IDeviceRegistrationService DeviceRegistrationService { get; }

		/// <summary>
		/// The BTA drm client registration service.
		/// </summary>
		protected IDrmClientRegistrationService DRMClientRegistrationService { get; }

		/// <summary>
		/// Converter needed to convert <see cref="ISessionBasedDevice"/> to <see cref="BTADocRegisterDevice_v51"/>.
		/// </summary>
		protected IConverter<ISessionBasedDevice, BTADocRegisterDevice_v51> SessionBasedToBTADocRegisterDeviceConverter { get; }

		/// <summary>
		/// Converter needed to convert <see cref="Error"/> to <see cref="API.Error"/>.
		/// </summary>
		protected IConverter<Error, API.Error> BTAErrorToAPIErrorConverter { get; }

		/// <summary>
		/// Converter needed to convert <see cref="List{MIMEType}"/> to <see cref="ICollection{MimeType}"/> and vice versa.
		/// </summary>
		protected IBidirectionalConverter<List<MIMEType>?, ICollection<MimeType>?> MimeTypeConverter { get; }

		/// <summary>
		/// Converter needed to convert <see cref="DrmSystemExternalInstanceType"/> to <see cref="DRMSystemExternalId"/> and vice versa.
		/// </summary>
		protected IBidirectionalConverter<DrmSystemExternalInstanceType, DRMSystemExternalId?> DrmSystemExternalTypeConverter { get; }

		#endregion

		#region Methods

		/// <inheritdoc />
		Task<IResult<IDevice>> ISessionBasedDeviceService.Register(ISessionBasedDevice device, CancellationToken? cancellationToken)
		{
			// The explicit interface member forwards to the protected virtual method so that
			// subclasses can override the registration flow.
			return Register(device, cancellationToken);
		}

		/// <summary>
		/// Registers the session based device and its streaming capabilities.
		/// </summary>
		/// <param name="device">device to register</param>
		/// <param name="cancellationToken">The <see cref="CancellationToken"/> to cancel this task.</param>
		/// <returns>Returns a <see cref="IResult{IDevice}"/> containing the registered device or the error.</returns>
		protected virtual async Task<IResult<IDevice>> Register(ISessionBasedDevice device, CancellationToken? cancellationToken)
		{
			// register current device
			RegisterDeviceRequestParameters registerDeviceRequestParameters = await CreateRegisterCurrentDeviceForStreamingRequestParameters(device, cancellationToken).ConfigureAwait(false);
			cancellationToken?.ThrowIfCancellationRequested();
			// The back-end call receives null instead of the caller's token, so cancellation is
			// only checked before and after it.
			RegisterDeviceResult registerDeviceResult = await DeviceRegistrationService.RegisterDevice(registerDeviceRequestParameters, null).ConfigureAwait(false);
			cancellationToken?.ThrowIfCancellationRequested();
			// A back-end error stops the method before any DRM client is registered and is
			// returned as the converted API error.
			if (registerDeviceResult.Response.IsError)
			{
				return new DomainModelResult<IDevice>(BTAErrorToAPIErrorConverter.Convert(registerDeviceResult.Response.Error!));
			}

			// add drm register
			IResult updateDrmRegisterResult = await UpdateDRMRegistrations(device, registerDeviceResult.Response.BTAResponse!.SessionBasedDeviceId!, cancellationToken).ConfigureAwait(false);
			// Any DRM failure fails the whole call, even though the device is already registered
			// on the back end. Registrations that succeeded are not rolled back.
			if (!updateDrmRegisterResult.IsSuccessful)
			{
				return new DomainModelResult<IDevice>(updateDrmRegisterResult.Error!);
			}

			// The returned device's id is the session-based device id issued by the back end, not
			// the id the caller supplied.
			var deviceResult = new Device { Id = registerDeviceResult.Response.BTAResponse.SessionBasedDeviceId!, DeviceType = DeviceType.OTT, Name = device.Name };
			return new DomainModelResult<IDevice>(deviceResult);
		}

		/// <summary>
		/// Register streamingCapabilities.
		/// </summary>
		/// <param name="device">model device including streamingCapabilities that needs to be registered</param>
		/// <param name="sessionId">currentsession id</param>
		/// <param name="cancellationToken">The <see cref="CancellationToken"/> to cancel this task.</param>
		/// <returns>Returns a <see cref="IResult"/> containing whether or not the action was successful.</returns>
		protected virtual async Task<IResult> UpdateDRMRegistrations(ISessionBasedDevice device, string sessionId, CancellationToken? cancellationToken)
		{
			// ToList starts every registration at once and keeps the started tasks. Without it,
			// WhenAll and the later FirstOrDefault would each enumerate the Select again and send
			// every request a second time.
			IEnumerable<Task<RegisterDrmClientResult>> registrationTasks = device.StreamCapabilities.Select(capability => UpdateDRMRegistration(device, capability, sessionId, cancellationToken)).ToList();
			// All registrations run to completion before any result is examined. If one of them
			// throws, for example on cancellation, WhenAll rethrows and no DomainModelResult is
			// built. With no capabilities, this completes at once and the method reports success.
			await Task.WhenAll(registrationTasks).ConfigureAwait(false);

			// The tasks are searched in capability order, not completion order, so the error
			// reported comes from the earliest failing capability in the device's list, even if a
			// later one failed first.
			Task<RegisterDrmClientResult>? firstErrorTask = registrationTasks.FirstOrDefault(task => task.Result.Response.IsError);
			if (firstErrorTask != null)
			{
				return new DomainModelResult(BTAErrorToAPIErrorConverter.Convert(firstErrorTask.Result.Response.Error!));
			}

			return new DomainModelResult();
		}

		/// <summary>
		/// Builds and sends one DRM client registration for one capability. The back end's result
		/// is returned as it is, so UpdateDRMRegistrations decides what counts as an error.
		/// </summary>
		private async Task<RegisterDrmClientResult> UpdateDRMRegistration(ISessionBasedDevice device, IDRMStreamingCapability streamingCapability, string sessionId, CancellationToken? cancellationToken)
		{
			RegisterDrmClientRequestParameters registerDrmClientRequestParameters = await CreateRegisterDrmClientRequestParameters(device, streamingCapability, sessionId, cancellationToken).ConfigureAwait(false);
			cancellationToken?.ThrowIfCancellationRequested();
			RegisterDrmClientResult updateDrmClientResult = await DRMClientRegistrationService.RegisterDrmClient(registerDrmClientRequestParameters, null).ConfigureAwait(false);
			cancellationToken?.ThrowIfCancellationRequested();
			return updateDrmClientResult;
		}

		/// <summary>
		/// Create register drm client request parameters
		/// </summary>
		/// <param name="device">model device including streamingCapabilities that needs to be registered</param>
		/// <param name="streamingCapability">model device streamingCapability that needs to be registered</param>
		/// <param name="sessionId">currentsession id</param>
		/// <param name="cancellationToken">The <see cref="CancellationToken"/> to cancel this task.</param>
		/// <returns>Returns a<see cref="RegisterDrmClientRequestParameters"/></returns>
		protected virtual Task<RegisterDrmClientRequestParameters> CreateRegisterDrmClientRequestParameters(ISessionBasedDevice device, IDRMStreamingCapability streamingCapability, string sessionId, CancellationToken? cancellationToken)
		{
			// Every capability is registered as session based under the back-end session device
			// id, not under the caller's device id.
			return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new RegisterDrmClientRequestParameters(networkSpecificRequestParameters)
			{
				DocumentRegisterDrmClient = new BTADocRegisterDrmClient
				{
					IsSessionBasedRegistration = true,
					SessionBasedDeviceId = sessionId,
					DrmClientCapability = new T_DrmClientCapability
					{
						ClientDeviceId = CalculateClientDeviceId(streamingCapability.DRMClientId, device, sessionId),
						ClientInstanceId = streamingCapability.StreamingFormat.ClientInstanceID,
						SystemExternalId = DrmSystemExternalTypeConverter.Convert(streamingCapability.StreamingFormat.SystemExternalID),
						MimeTypes = MimeTypeConverter.Convert(streamingCapability.StreamingFormat.MIMETypes)
					}
				}
			}, cancellationToken);
		}

		/// <summary>
		/// Create register current device and register it for streaming request parameters.
		/// </summary>
		/// <param name="device">device to register</param>
		/// <param name="cancellationToken">The <see cref="CancellationToken"/> to cancel this task.</param>
		/// <returns>Returns a <see cref="RegisterDeviceRequestParameters"/>.</returns>
		protected virtual Task<RegisterDeviceRequestParameters> CreateRegisterCurrentDeviceForStreamingRequestParameters(ISessionBasedDevice device, CancellationToken? cancellationToken)
		{
			// The request document comes entirely from the converter, so this device's fields
			// reach the back end only through it.
			return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new RegisterDeviceRequestParameters(networkSpecificRequestParameters)
			{
				DocumentRegisterDevice = SessionBasedToBTADocRegisterDeviceConverter.Convert(device)
			}, cancellationToken);
		}

		private string CalculateClientDeviceId(string DRMClientId, ISessionBasedDevice device, string sessionId)
		{
			// Only cast-receiver devices get a derived id. Every other device type passes its DRM
			// client id through unchanged.
			if (device.Type != ClientDeviceType.ChromeCast)
			{
				return DRMClientId;
			}

			// The id is "CC_" plus the lowercase hex SHA-256 of the device id joined directly to
			// the session id, so it is always 67 characters (3 + 32 bytes × 2). The same device in
			// a new session gets a new id, and the same pair always gives the same id. Changing
			// the concatenation order, the encoding or the hex case changes every derived id.
			string hash = GetHash(SHA256.Create(), device.Id + sessionId);
			return (ClientDeviceIdChromecastPrefix + hash);
		}

		/// <summary>
		/// Gets the hash.
		/// </summary>
		/// <param name="hashAlgorithm">The hash algorithm.</param>
		/// <param name="input">The input.</param>
		/// <returns>A <see cref="string"/> containing the resulting hash value.</returns>
		private static string GetHash(HashAlgorithm hashAlgorithm, string input)
		{
			// convert the input string to a byte array and compute the hash.
			byte[] data = hashAlgorithm.ComputeHash(Encoding.GetEncoding(EncodingStandard).GetBytes(input));

			// Each byte becomes two lowercase hex digits, so the output length is twice the digest
			// length.
			var stringBuilder = new StringBuilder();

			// loop through each byte of the hashed data and format each one as a hexadecimal string.
			for (int i = 0; i < data.Length; i++)
			{
				// "x2" pads with zeros, so a byte of 10 becomes "0a" and not "a", which keeps
				// every byte exactly two characters wide.
				stringBuilder.Append(data[i].ToString("x2"));
			}

			// return the hexadecimal string.
			return stringBuilder.ToString();
		}
		#endregion
	}
}
