namespace Bellelin.TVReplay.API.InformationModel
{
    /// <summary>
    /// The members carry implicit values from 0 upward, so inserting or reordering members changes
    /// the numbers of any persisted or serialised codes.
    /// </summary>
    public enum Error
    {
        AccountIsNotFound,
        BroadcastIsNotFound,
        ChannelIsNotFound,
        AccountIsNotEntitledToReplay,
        AccountIsNotEntitledToChannel,
        AccountIsNotEntitledToReplayBroadcast,
        MediaConsumptionIsForbiddenAtSuppliedLocation,
        GeoLocationIsRequired,
        BroadcastIsNotReplayable,
        NoResourceFoundForTheRequestedStreamingProtocol,
        FraudDetectedWithAnonimizingIpAddress,
        MaxNumberOfConcurrentStreamsReachedForAccount,

        // The errors the implementation (145) reports: from the backend codes, from lookups that
        // find no channel, broadcast, account or capability, and from the selecting bridges.
        NotAvailable,
        OperationFailed,
        InvalidParameters,
        UnknownRequestedResource,
        NoSuitableCapability,
        InternalFailure,
        InvalidReplayToken,
        UnknownAccount,
        UnknownChannel,
        ConsumerNotAuthorized,
        BroadcastNotFound,
        BroadcastNotFoundError,
        ChannelNotFound,
        ChannelIdUnknownError,
        ChannelLookupFailed,
        ChannelIsNotAvailable,
        ProgramIsNotAvailable,
        EpisodeCannotBeViewed,
        EntitlementFailed,
        AccountClosedError,
        UnsupportedStreamingProtocol,

        // The further errors the BTA integration (095) maps to domain error codes.
        StreamNotFound,
        StreamHasEnded,
        ProgramNotStarted,
        TechnicalFault,
        DRMDeviceLost,
        OperationForbidden,
        ContentNotAvailable,
        InvalidDevice,
        NotImplemented,
        CannotOtaInitializeDevice,
        MediaRightsUnavailable,
    }
}
