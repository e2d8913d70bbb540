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
        NoRecordingId = 24,
        AlreadyScheduled = 25,
        PendingSchedule = 26,
        NotFound = 27,
        BillingFailure = 28,
        AlreadyRecorded = 29,
        AccountSuspended = 30,
        PinError = 31,
        ConflictRecording = 32,
        ExceedStorageMax = 33,
        ExceedMaxTimeSeries = 34,
        ExceedMaxEpisodes = 35

    }
}
