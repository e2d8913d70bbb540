/*
 * Turns a domain-model error into the UI ErrorType by matching on its code. A null error, a null
 * code or any code not listed falls to Generic. SubscriptionRequired is the one case that also
 * reads Details to choose between two results.
 */
using Mobi.Valrora.Bellelin.Pxtvui.Enums;

using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.EnumTypes;

namespace DrabeTec.Droid.Mappers
{
    public static class DomainModelErrorMapper
    {
        public static ErrorType Map(Error error)
        {
            // The null-conditional makes a null error produce a null code, which only the discard
            // arm matches, so the result is Generic. For SubscriptionRequired, Details equal to
            // the ReplayPlus name gives SubscriptionMissingReplayPlus; any other Details, null
            // included, gives SubscriptionMissingReplay.
            return (error?.Code) switch
            {
                ErrorCode.LocationViolation => ErrorType.LocationViolation,
                ErrorCode.LocationFraud => ErrorType.LocationFraud,
                ErrorCode.LocationMissing => ErrorType.LocationMissing,
                ErrorCode.NetworkError => ErrorType.NetworkError,
                ErrorCode.SubscriptionRequired => error.Details == ReplayType.ReplayPlus.Name ? ErrorType.SubscriptionMissingReplayPlus : ErrorType.SubscriptionMissingReplay,
                ErrorCode.PermissionDenied => ErrorType.ActionNotAllowed,
                ErrorCode.TooManyRequests => ErrorType.MaximumNumberOfStreamInstancesReached,
                ErrorCode.NotFound => ErrorType.ItemNotFound,
                ErrorCode.TooRecent => ErrorType.DeviceRegisteredTooSoon,
                ErrorCode.ParentalControlBlocked => ErrorType.ParentalControlBlock,
                _ => ErrorType.Generic,
            };
        }
    }
}
