using System;
// ReSharper disable InconsistentNaming

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// Numeric values are explicit and may be stored or sent elsewhere, so never renumber them.
    /// </summary>
    [Obsolete("2018/09/16 Use Bellelin.API.ErrorCode instead.")]
    public enum ErrorCode
    {
        // Common errors
        Undefined = 0,
        SystemError = 1,        
        CommunicationError = 2,
        // Geoblocking Errors
        AuthenticationError = 3,
        /// <summary>
        /// Kept so older values 4 and 11 still parse.
        /// </summary>
        [Obsolete("2018/09/16 Use ContentIsNotAllowedAtThisLocation instead.")]
        GeolocationOutsideOfEU = 4,
        ContentIsNotAllowedAtThisLocation = 5,
        GeolocationLocationMissing = 6,
        GeolocationFraud = 7,        
        // Media access errors
        SubscriptionMissing = 8,        
        MaximumNumberOfStreamInstancesReached = 9,
        MaximumNumberOfSessionBasedDevicesReached = 10,
        [Obsolete("2018/09/16 Use ResourceNotFound instead.")]
        ItemNotFound = 11,
        ResourceNotFound = 12,
        // Device Manager errors
        DuplicateDeviceName = 13,
        MaximumNumberOfDevicesReached = 14,
        DeviceRegistrationRestrictedDuringGracePeriod = 15,
        ApplicationTimeOutOfSync = 16,
        // SimplePIN Errors
        TemporaryAccessRestrictionForThisAccount = 17,
        // Common errors
        ParentalBlock = 18,
        ActionNotAllowed = 19,
        InvalidPin = 20,
        AccountIsInactive = 21,
        AccountNotFound = 22,
        // The service could not be reached (a network failure on the way to it)
        ServiceNotAvailable = 23,

        /// <summary>
        /// The names 146 DomainModelErrorMapper reads, for the codes above.
        /// </summary>
        LocationViolation = ContentIsNotAllowedAtThisLocation,
        LocationFraud = GeolocationFraud,
        LocationMissing = GeolocationLocationMissing,
        NetworkError = ServiceNotAvailable,
        SubscriptionRequired = SubscriptionMissing,
        PermissionDenied = ActionNotAllowed,
        TooManyRequests = MaximumNumberOfStreamInstancesReached,
        NotFound = ResourceNotFound,
        TooRecent = DeviceRegistrationRestrictedDuringGracePeriod,
        ParentalControlBlocked = ParentalBlock,
        // 087's series use cases: no series detail behind the airing (not found), or it changed
        // meanwhile (the number Bellelin.API.ErrorCode.StaleData has).
        SeriesDetailNotFound = ResourceNotFound,
        SeriesDetailUpdated = 32
    }
}
