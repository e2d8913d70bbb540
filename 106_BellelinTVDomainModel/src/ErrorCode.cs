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
        // The name 087 Application.StartUI gives it (a WebException while starting up).
        ServiceConnectionError = ServiceNotAvailable,
        // Player errors (087 DomainModelPlayer, ChannelToReplayAiringPlayer): numbered past the
        // Bellelin.API.ErrorCode values, as Error.Code is stored as that type.
        DataNotFound = 120,
        UnderFeature = 121,
        NotAllowed = 122,
        NotSupported = 123,
        // The Bellelin.API.ErrorCode values of the same names (087 DownloadToGoPlayer, ParentalControlPlayer).
        ExternalFailure = 56,
        RatingFilterError = 57,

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

        /// <summary>
        /// The codes 105's Converters/ErrorConverter maps the data model error codes to. The base Code of
        /// Error holds them as a Bellelin.API.ErrorCode: GeneralError and AccessDenied take the values of
        /// the API codes of the same names, the others numbers above the API codes.
        /// </summary>
        GeneralError = 34,
        AccessDenied = 53,
        InvalidCredential = 101,
        ObjectNotFound = 102,
        InstanceAlreadyExists = 103,
        InternalServerError = 104,
        ParameterMissing = 105,
        MethodNotImplemented = 106,
        AccountLocked = 107,
        SerialNumberTooLong = 108,
        NoDrmProtocolAvailable = 109,
        AccountLockedPermanent = 110,
        DeviceNativeSystemNotEncrupted = 111,
        DeviceNativeSystemNoLicense = 112,
        IncompatibleVersion = 113,
        // 087's series use cases: no series detail behind the airing (not found), or it changed
        // meanwhile (the number Bellelin.API.ErrorCode.StaleData has).
        SeriesDetailNotFound = ResourceNotFound,
        SeriesDetailUpdated = 32,
        // 146 DeviceRegistrationService: the device name is taken by another user, or the user
        // has reached the device limit.
        UserNotOwnerOfDevice = DuplicateDeviceName,
        DeviceLimitExceeded = MaximumNumberOfDevicesReached,
        // 146 ExceptionReportingService: the back-end outcomes it expects and does not report,
        // and Unknown, which it does; numbered past the codes above.
        BadParameter = 130,
        Request_duplicated = 131,
        Password_Change_Required = 132,
        Request_Refused = 133,
        Policy_Error = 134,
        Credential_Mismatch = 135,
        Backend_Down = 136,
        ProgramNoMatch = 137,
        InvalidEventRights = 138,
        Blackout = 139,
        OCUIDNOTASIDEEMED = 140,
        NoLocationData = 141,
        OperatorNotInUserCircle = 142,
        Unknown = 143
    }
}
