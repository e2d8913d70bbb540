using System;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// Error codes for renting operations.
    /// </summary>
    public enum ErrorCode
    {
        /// <summary>
        /// Undefined.
        /// </summary>
        Undefined = 0,

        /// <summary>
        /// System error.
        /// </summary>
        SystemError,

        /// <summary>
        /// Communication error.
        /// </summary>
        CommunicationError,

        /// <summary>
        /// Authentication error.
        /// </summary>
        AuthenticationError,

        /// <summary>
        /// Geolocation outside of European Union.
        /// </summary>
        [Obsolete("2018/09/16 Use ContentIsNotAllowedAtThisLocation instead.")]
        GeolocationOutsideOfEU,

        /// <summary>
        /// Content is not allowed at this location.
        /// </summary>
        ContentIsNotAllowedAtThisLocation,

        /// <summary>
        /// Geolocation location unavailable.
        /// </summary>
        GeolocationLocationMissing,

        /// <summary>
        /// Geolocation fraud.
        /// </summary>
        GeolocationFraud,

        /// <summary>
        /// Subscription missing.
        /// </summary>
        SubscriptionMissing,

        /// <summary>
        /// Maximum number of stream instances reached.
        /// </summary>
        MaximumNumberOfStreamInstancesReached,

        /// <summary>
        /// Item not found.
        /// </summary>
        [Obsolete("2018/09/16 Use ResourceNotFound instead.")]
        ItemNotFound,

        /// <summary>
        /// Resource not found.
        /// </summary>
        ResourceNotFound,

        /// <summary>
        /// Duplicate device name.
        /// </summary>
        DuplicateDeviceName,

        /// <summary>
        /// Maximum number of devices reached.
        /// </summary>
        MaximumNumberOfDevicesReached,
        
        /// <summary>
        /// Device registration restricted during grace period.
        /// </summary>
        DeviceRegistrationRestrictedDuringGracePeriod,

        /// <summary>
        /// Application time out-of-sync.
        /// </summary>
        ApplicationTimeOutOfSync,

        /// <summary>
        /// Temporary access restriction for this account.
        /// </summary>
        TemporaryAccessRestrictionForThisAccount,

        /// <summary>
        /// Parental block.
        /// </summary>
        ParentalBlock,

        /// <summary>
        /// Action is not allowed.
        /// </summary>
        ActionNotAllowed,

        /// <summary>
        /// Wrong PIN.
        /// </summary>
        InvalidPin,
    }
}
