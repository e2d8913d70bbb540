/*
 * Translates a player display error into the ErrorType the UI shows. It sits at the end of the
 * player error path: a UIPlayerError becomes a DisplayError through
 * UIPlayerErrorToDisplayErrorMapper, and that DisplayError becomes an ErrorType here. For example,
 * HDCPFailed ends up as StreamUnsupportedPlayerReload. Several display errors collapse into one
 * type, and any value without a listed arm throws instead of falling back to a default.
 */
using System.ComponentModel;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using DrabeTec.Droid.Player.Duvel.Enums;

namespace DrabeTec.Droid.Mappers.Player
{
    /// <summary>
    /// A static class holding one extension method, so a call can read displayError.Map().
    /// </summary>
    public static class DisplayErrorToErrorTypeMapper
    {
        /// <summary>
        /// Most arms map a name to its namesake. The exceptions are grouped: AudioCodec and General
        /// both give StreamGeneral, Network and ForbiddenToPlay both give NetworkError,
        /// DRMInitFailed gives StreamUnsupported, and the deletion and recording failures take
        /// Failed-prefixed names.
        /// </summary>
        public static ErrorType Map(this DisplayError displayError)
        {
            // Every DTG value maps to a D2g or Chromecast type. For example,
            // DTGContentQuotaWarning gives D2gWarningLimit and DTGContentQuotaReached gives
            // D2gErrorLimit. A value with no arm raises InvalidEnumArgumentException.
            return displayError switch
            {
                DisplayError.AccountConfiguration => ErrorType.AccountConfiguration,
                DisplayError.AudioCodec => ErrorType.StreamGeneral,
                DisplayError.DRMInitFailed => ErrorType.StreamUnsupported,
                DisplayError.HDCPFailed => ErrorType.StreamUnsupportedPlayerReload,
                DisplayError.General => ErrorType.StreamGeneral,
                DisplayError.Network => ErrorType.NetworkError,
                DisplayError.ForbiddenToPlay => ErrorType.NetworkError,
                DisplayError.StreamDataRestricted => ErrorType.StreamDataRestricted,
                DisplayError.LocationViolation => ErrorType.LocationViolation,
                DisplayError.LocationFraud => ErrorType.LocationFraud,
                DisplayError.LocationMissing => ErrorType.LocationMissing,
                DisplayError.PauseUnavailable => ErrorType.PauseUnavailable,
                DisplayError.SubscriptionMissingReplayPlus => ErrorType.SubscriptionMissingReplayPlus,
                DisplayError.SubscriptionMissingReplay => ErrorType.SubscriptionMissingReplay,
                DisplayError.MaximumNumberOfStreamInstancesReached => ErrorType.MaximumNumberOfStreamInstancesReached,
                DisplayError.ActionNotAllowed => ErrorType.ActionNotAllowed,
                DisplayError.ItemNotFound => ErrorType.ItemNotFound,
                DisplayError.DeviceRegisteredTooSoon => ErrorType.DeviceRegisteredTooSoon,
                DisplayError.ParentalControlBlock => ErrorType.ParentalControlBlock,
                DisplayError.DeletionFailed => ErrorType.FailedDeletion,
                DisplayError.RecordRequestFailed => ErrorType.FailedRecording,
                DisplayError.RecordSeriesRequestFailed => ErrorType.FailedRecordingSeries,
                DisplayError.DTGAccountQuotaReached => ErrorType.D2gErrorTooMany,
                DisplayError.DTGChromecastNotSupported => ErrorType.ChromecastNotSupportedDisconnectDtg,
                DisplayError.DTGContentNotFound => ErrorType.D2gErrorReadFromRemote,
                DisplayError.DTGContentQuotaWarning => ErrorType.D2gWarningLimit,
                DisplayError.DTGContentQuotaReached => ErrorType.D2gErrorLimit,
                DisplayError.DTGInsufficientStorage => ErrorType.D2gErrorInsufficientStorage,
                DisplayError.DTGStorageFailure => ErrorType.D2gErrorWriteToMemory,
                DisplayError.DTGUndefined => ErrorType.D2gErrorUndefined,
                _ => throw new InvalidEnumArgumentException("displayError"),
            };
        }
    }
}
