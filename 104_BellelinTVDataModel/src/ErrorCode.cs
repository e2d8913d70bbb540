namespace Bellelin.TV.DataModel
{
	/// <summary>
	/// Members take implicit values from 0 upwards; inserting or reordering members shifts every
	/// later code, so add new ones at the end.
	/// </summary>
	public enum ErrorCode
	{
		/// <summary>
		/// Undefined is 0, the default for an Error whose Code was never set.
		/// </summary>
		Undefined,
		SystemError,
		CommunicationError,
		AuthenticationError,
		SubscriptionMissing,
		BroadCastNotReplayable,
		/// <summary>
		/// Occurs when trying to retrieve content while the content is not allowed at the curren location.
		/// </summary>
		ContentIsNotAllowedAtThisLocation,
		/// <summary>
		/// Occurs when there is no location available.
		/// </summary>
		GeolocationLocationMissing,
		GeolocationFraud,
		DeviceAlreadyRegistered,
		DuplicateDeviceName,
		MaximumNumberOfDevicesReached,
		DeviceRegistrationRestrictedDuringGracePeriod,
		ResourceNotFound,
		MaximumNumberOfStreamInstancesReached,
		TemporaryAccessRestrictionForThisAccount,      
		InvalidPin,
		NoResourceFoundForGivenStreamingConfigurations,
		AccountNotFound,
		AccountIsInactive,
		// The EPG CDN schedule fetch failed on the server (037 CDNIntegration AiringService sets it); added last so the
		// numbers of the codes above stay as they were.
		ServerError,
		// Codes 095's DrmConverters (device registration errors) and Replay{Error,Exception}ToDomainErrorConverter
		// (replay service errors) map to; added after the codes above.
		InvalidDeviceMac,
		InvalidSubscriberId,
		InvalidHouseholdId,
		InvalidDeviceId,
		DeviceRegistrationError,
		DeviceSerialNumberOrMacError,
		QueueTokenError,
		QueueAccessTokenError,
		NotQuiet,
		FcmTokenError,
		DomainNotFoundError,
		TunerNotFoundError,
		StreamNotAvailable,
		Content,
		MediaRightsUnavailable,
		GeofencingViolation,
		ServiceNotSupported,
		HigherStreamLimitation,
		UnknownAccount,
		GeoCoordinatesNeeded,
		Unknown,
		JsonParsingError,
		Authorization,
		AccountNotActivated,
		Technical,
		// Codes 105's Converters/ErrorConverter maps to the domain error codes; added after the codes above.
		AccessDenied,
		InvalidCredentials,
		ObjectNotFound,
		InstanceAlreadyExists,
		InternalServerError,
		ParameterTypeMismatch,
		ActionNotImplemented,
		AccountLocked,
		SerialNumberTooLong,
		NoDrmProtocolAvailable,
		AccountLockedPermanent,
		DeviceNativeSystemNotEncrupted,
		DeviceNativeSystemNoLicense,
		IncompatibleVersion,
		// Codes 087's VODStreamingSessionService (rental checks before a VOD stream) returns; added after the codes above.
		PlaybackDataNotFound,
		GenericProcessFailure
	}
}
