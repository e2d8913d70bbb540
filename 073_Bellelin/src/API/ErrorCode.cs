namespace Bellelin.API
{
    ///<summary>
    /// List of error codes from api.
    ///</summary>
    public enum ErrorCode
    {
        /// <summary>
        /// Values are fixed integers sent as codes; never renumber or reuse them, since IError.Code
        /// returns them as int.
        /// </summary>
        Undefined = 0,
        SystemError = 1,
        CommunicationError = 2,
        AuthenticationError = 3,

        /// <summary>
        /// 2018/09/16 Use <see cref="ErrorCode.ContentIsNotAllowedAtThisLocation"/> instead.
        /// </summary>
        [System.Obsolete("2018/09/16 Use ContentIsNotAllowedAtThisLocation instead.")]
        GeolocationOutsideOfEU = 4,

        /// <summary>
        /// Replaces obsolete value 4; code reading older responses may still see 4.
        /// </summary>
        ContentIsNotAllowedAtThisLocation = 5,
        GeolocationLocationMissing = 6,
        GeolocationFraud = 7,
        SubscriptionMissing = 8,
        MaximumNumberOfStreamInstancesReached = 9,
        MaximumNumberOfSessionBasedDevicesReached = 10,

        /// <summary>
        /// 2018/09/16 Use <see cref="ErrorCode.ResourceNotFound"/> instead.
        /// </summary>
        [System.Obsolete("2018/09/16 Use ResourceNotFound instead.")]
        ItemNotFound = 11,

        /// <summary>
        /// Replaces obsolete value 11; both values may need handling when mapping responses.
        /// </summary>
        ResourceNotFound = 12,
        DuplicateDeviceName = 13,
        MaximumNumberOfDevicesReached = 14,
        DeviceRegistrationRestrictedDuringGracePeriod = 15,
        ApplicationTimeOutOfSync = 16,
        TemporaryAccessRestrictionForThisAccount = 17,
        ParentalBlock = 18,
        ActionNotAllowed = 19,
        InvalidPin = 20,
        AccountIsInactive = 21,
        AccountNotFound = 22,
        /// <summary>
        /// New codes must take the next unused number, after 23.
        /// </summary>
        ItemNotAllowedAccordingToStreamingResourcePolicy = 23,

        // Codes 095's BTAErrorToAPIErrorConverter maps back-end error codes to.
        InvalidInput = 24,
        IncorrectPinCode = 25,
        InvalidPinCode = 26,
        TooManyRequest = 27,
        UserNotFound = 28,
        InvalidFormat = 29,
        NotFound = 30,
        Forbidden = 31,
        StaleData = 32,
        Unauthorized = 33,
        GeneralError = 34,

        /// <summary>
        /// A service call did not answer within its timeout (the timeout logging domain services
        /// return it in place of the result).
        /// </summary>
        ServiceTimedOut = 35,

        /// <summary>
        /// The names the timeout logging services use for ServiceTimedOut, and for a technical
        /// (system) error.
        /// </summary>
        ExternalTimeout = ServiceTimedOut,
        RequestTimeout = ServiceTimedOut,
        DomainServiceTimeout = ServiceTimedOut,
        ExecutionTimeOut = ServiceTimedOut,
        Common_Timeout = ServiceTimedOut,
        ProviderUnavailable = ServiceTimedOut,
        TechnicalError = SystemError,
        Other = SystemError,

        NoRecordingId = 36,
        AlreadyScheduled = 37,
        PendingSchedule = 38,
        BillingFailure = 39,
        AlreadyRecorded = 40,
        AccountSuspended = 41,
        PinError = 42,
        ConflictRecording = 43,
        ExceedStorageMax = 44,
        ExceedMaxTimeSeries = 45,
        ExceedMaxEpisodes = 46,
        UnableToCancelSeries = 47,
        // Codes 087's user-profile error converters and players set.
        InvalidProfile = 48,
        UnauthorizedRequest = 49,
        InvalidAccessToken = 50,
        InvalidRequest = 51,
        GenericError = 52,
        AccessDenied = 53,
        OperationFailed = 54,
        UnknownError = 55,
        ExternalFailure = 56,
        RatingFilterError = 57,

        ErrorRequestDataInvalid = 58,

        /// <summary>
        /// A channel asked for by id is not known (047/108 AiringService.GetAiring); a resource not found.
        /// </summary>
        ChannelNotFound = ResourceNotFound,

        /// <summary>
        /// The service's error names that 146 ApiErrorMapper reads, for the codes above.
        /// </summary>
        ErrorRequestLocationNotAllowed = ContentIsNotAllowedAtThisLocation,
        ErrorRequestLocationTampered = GeolocationFraud,
        ErrorRequestLocationRequired = GeolocationLocationMissing,
        ErrorSubscriptionInsufficient = SubscriptionMissing,
        ErrorRequestPolicyViolation = ActionNotAllowed,
        ErrorStreamInstanceTooManyDevices = MaximumNumberOfStreamInstancesReached,
        ErrorItemNotFound = ResourceNotFound,
        ErrorDeviceIneligibleForReplaceConnectionLimit = DeviceRegistrationRestrictedDuringGracePeriod,
        ErrorItemParentalControl = ParentalBlock,

        // Names 146's DomainErrorToDisplayErrorMapper reads.
        LocationViolation = ContentIsNotAllowedAtThisLocation,
        LocationFraud = GeolocationFraud,
        LocationMissing = GeolocationLocationMissing,
        Network = CommunicationError,
        OperationNotAllowed = ActionNotAllowed,
        MaximumConsumptionsReached = MaximumNumberOfStreamInstancesReached,
        DeviceRegisteredTooSoon = DeviceRegistrationRestrictedDuringGracePeriod,

        /// <summary>
        /// Renting a VOD variant failed (no rent offer found); read by 087 PlayerStreamingSessionService.
        /// </summary>
        GeneralErrorRent = 200

    }
}
