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
    }
}
