/*
 * Translates an API error's code into the UI's ErrorType. Subscription errors are split by their
 * details text, and any absent or unlisted code falls back to Generic.
 */
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Bellelin.API;
using Bellelin.TV.DomainModel.EnumTypes;

namespace DrabeTec.Droid.Mappers
{
    public class ApiErrorMapper
    {
        public static ErrorType Map(Error error)
        {
            // A null error and an error with a null code both give Generic without entering the
            // switch.
            if (error?.Code != null)
            {
                switch (error.Code)
                {
                    case ErrorCode.ErrorRequestLocationNotAllowed:
                        return ErrorType.LocationViolation;
                    case ErrorCode.ErrorRequestLocationTampered:
                        return ErrorType.LocationFraud;
                    case ErrorCode.ErrorRequestLocationRequired:
                        return ErrorType.LocationMissing;
                    case ErrorCode.ErrorRequestDataInvalid:
                        // Invalid request data is reported to the UI as a network error, not as a
                        // separate error type.
                        return ErrorType.NetworkError;
                    case ErrorCode.ErrorSubscriptionInsufficient:
                        // The details text is compared with the ReplayPlus name, and any details
                        // that do not match yield SubscriptionMissingReplay.
                        if (error.Details == ReplayType.ReplayPlus.Name)
                        {
                            return ErrorType.SubscriptionMissingReplayPlus;
                        }

                        return ErrorType.SubscriptionMissingReplay;
                    case ErrorCode.ErrorRequestPolicyViolation:
                        return ErrorType.ActionNotAllowed;
                    case ErrorCode.ErrorStreamInstanceTooManyDevices:
                        return ErrorType.MaximumNumberOfStreamInstancesReached;
                    case ErrorCode.ErrorItemNotFound:
                        return ErrorType.ItemNotFound;
                    case ErrorCode.ErrorDeviceIneligibleForReplaceConnectionLimit:
                        return ErrorType.DeviceRegisteredTooSoon;
                    case ErrorCode.ErrorItemParentalControl:
                        return ErrorType.ParentalControlBlock;
                    // Any code not listed above, including codes added to the API later, maps to
                    // Generic until a case is added here.
                    default:
                        return ErrorType.Generic;
                }
            }
            else
            {
                return ErrorType.Generic;
            }
        }
    }
}
