/*
 * Translates domain errors into the DisplayError values the player shows. The first mapper
 * switches on an Error's code, with one display value per known code, and everything else falls
 * back to General. The second mapper is an extension on IError. It hands Bellelin.API.Error
 * instances to the first mapper and maps only NetworkRestrictedError itself.
 */
using Bellelin.API;
using DrabeTec.Droid.Player.Duvel.Enums;
using DrabeTec.Host.Common.Models;

namespace DrabeTec.Droid.Player.Duvel.Mappers
{
    public static class DomainErrorToDisplayErrorMapper
    {
        public static DisplayError Map(Error error)
        {
            // The null-conditional makes a null error switch on null, which no case matches, so it
            // ends in General.
            switch (error?.Code)
            {
                case Bellelin.API.ErrorCode.LocationViolation:
                    return DisplayError.LocationViolation;
                case Bellelin.API.ErrorCode.LocationFraud:
                    return DisplayError.LocationFraud;
                case Bellelin.API.ErrorCode.LocationMissing:
                    return DisplayError.LocationMissing;
                case Bellelin.API.ErrorCode.Network:
                    return DisplayError.Network;
                case Bellelin.API.ErrorCode.SubscriptionMissing:
                    // Details picks the subscription variant: only an exact match with the
                    // ReplayPlus type name gives SubscriptionMissingReplayPlus, and any other
                    // Details value, null included, gives SubscriptionMissingReplay.
                    return error.Details == Bellelin.TV.DataModel.EnumTypes.ReplayType.ReplayPlus.Name ? DisplayError.SubscriptionMissingReplayPlus : DisplayError.SubscriptionMissingReplay;
                case Bellelin.API.ErrorCode.OperationNotAllowed:
                    return DisplayError.ActionNotAllowed;
                case Bellelin.API.ErrorCode.MaximumConsumptionsReached:
                    return DisplayError.MaximumNumberOfStreamInstancesReached;
                case Bellelin.API.ErrorCode.ItemNotFound:
                    return DisplayError.ItemNotFound;
                case Bellelin.API.ErrorCode.DeviceRegisteredTooSoon:
                    return DisplayError.DeviceRegisteredTooSoon;
                case Bellelin.API.ErrorCode.ParentalBlock:
                    return DisplayError.ParentalControlBlock;
                default:
                    return DisplayError.General;
            }
        }
    }

    public static class DomainIErrorToDisplayErrorMapper
    {
        public static DisplayError Map(this Bellelin.Core.IError error)
        {
            // Type patterns never match null, so a null error reaches default and maps to General.
            switch (error)
            {
                case Bellelin.API.Error domainError: return DomainErrorToDisplayErrorMapper.Map(domainError);
                case NetworkRestrictedError _: return DisplayError.StreamDataRestricted;
                default:
                    return DisplayError.General;
            }
        }
    }
}
