namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// Represent available Error codes
    /// </summary>
    public enum ErrorCode
    {
        /// <summary>
        /// The code is unknown. Verify the <paramref name="Details">Error details</paramref> and/or the sub <paramref name="Error">Error</paramref> for more details.
        /// </summary>
        Undefined = 0,

        /// <summary>
        /// A system internal error occurred. Try again, consult the logs and verify the status of components/system. highly probable the issue is the server
        /// </summary>
        SystemError,

        /// <summary>
        /// A communication error occurred. The system is unable to receive a answer from one of the clients/devices/servers. (That might also mean that a different device answered).
        /// </summary>
        CommunicationError,

        /// <summary>
        /// Temporary restriction for this content at this location (geo-location). The <paramref name="LocationServiceError.PublicLocationInfo">Location info</paramref> will be provided to overrule this restriction.
        /// </summary>
        ContentIsNotAllowedAtThisLocation,

        /// <summary>
        /// Unable to determine location. This can be caused by a failure at the user device or a communication failure with third party location service provider.
        /// </summary>
        GeolocationLocationMissing,

        /// <summary>
        /// Registration failed due to very suspicious behavior. Can be a false positive so overruling is allowed.
        /// </summary>
        GeolocationFraud,

        /// <summary>
        /// The device is already registered. Unlikely, cases by the network might apply this error.
        /// </summary>
        DeviceAlreadyRegistered,
        
        /// <summary>
        /// The <paramref name="StreamingToStreamingDeviceModelError.CandidateDeviceNames">streaming device name</paramref> is already in use for a different device. (case insensitive)
        /// </summary>
        DuplicateDeviceName,

        /// <summary>
        /// Number of registered devices (STB + streaming) has been reached and thus it can not be added.
        /// </summary>
        MaximumNumberOfDevicesReached,

        /// <summary>
        /// Device can not be registered at this time due to the grace period.
        /// </summary>
        DeviceRegistrationRestrictedDuringGracePeriod,
        
        /// <summary>
        /// Content was not found or does not exist. This happens if the GUID does not exist or was removed. Not related to content availability rules.
        /// </summary>
        ResourceNotFound,

        /// <summary>
        /// Maximum number of sessions on this account is reached for the specified drm client.
        /// </summary>
        MaximumNumberOfStreamInstancesReached,

        /// <summary>
        /// Could be used by call center as temporary block for this account (account fraud)?
        /// </summary>
        TemporaryAccessRestrictionForThisAccount,

        /// <summary>
        /// Pin used for payment or parental purposes is wrong.
        /// </summary>
        InvalidPin,
    }
}
