/*
 * Enumerates the errors the player can show the user. They cover account, codec, network,
 * location, subscription, stream-limit, recording, parental-control, DRM and HDCP failures, plus a
 * DTG-prefixed group for quota, storage, content and Chromecast cases.
 */
namespace DrabeTec.Droid.Player.Duvel.Enums
{
    public enum DisplayError
    {
        General,
        AccountConfiguration,
        AudioCodec,
        Network,
        StreamDataRestricted,
        LocationViolation,
        LocationFraud,
        LocationMissing,
        PauseUnavailable,
        SubscriptionMissingReplayPlus,
        SubscriptionMissingReplay,
        MaximumNumberOfStreamInstancesReached,
        ActionNotAllowed,
        ItemNotFound,
        DeviceRegisteredTooSoon,
        ParentalControlBlock,
        DeletionFailed,
        RecordRequestFailed,
        RecordSeriesRequestFailed,
        DTGAccountQuotaReached,
        DTGChromecastNotSupported,
        DTGContentNotFound,
        DTGContentQuotaWarning,
        DTGContentQuotaReached,
        DTGInsufficientStorage,
        DTGStorageFailure,
        DTGUndefined,
        DRMInitFailed,
        HDCPFailed,
        ForbiddenToPlay
    }
}
