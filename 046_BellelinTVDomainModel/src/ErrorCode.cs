/*
 * Numbers the error kinds an API call can report. Error.Code casts between this enum and the API's
 * ErrorCode by number, so each member's number is what carries across.
 */
using System;
using Bellelin.Core.Identification;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// Identifies the type of error which occured within a call to the API.
    /// </summary>
    [Obsolete("2018/09/16 Use Bellelin.API.ErrorCode instead.")]
    public enum ErrorCode
    {
        /// <summary>
        /// Zero is the default of an unset enum, so a code that was never assigned reads as
        /// Undefined.
        /// </summary>
        Undefined = 0,
        SystemError = 1,
        CommunicationError = 2,
        AuthenticationError = 3,
        /// <summary>
        /// Obsolete members keep their own numbers; ContentIsNotAllowedAtThisLocation is a separate
        /// value, 5, so a check for one does not match the other.
        /// </summary>
        [Obsolete("2018/09/16 Use ContentIsNotAllowedAtThisLocation instead.")]
        GeolocationOutsideOfEU = 4,
        ContentIsNotAllowedAtThisLocation = 5,
        GeolocationLocationMissing = 6,
        GeolocationFraud = 7,
        SubscriptionMissing = 8,
        MaximumNumberOfStreamInstancesReached = 9,
        MaximumNumberOfSessionBasedDevicesReached = 10,
        [Obsolete("2018/09/16 Use ResourceNotFound instead.")]
        ItemNotFound = 11,
        ResourceNotFound = 12,
        DuplicateDeviceName = 13,
        MaximumNumberOfDevicesReached = 14,
        DeviceRegistrationRestrictedDuringGracePeriod = 15,
        ApplicationTimeOutOfSync = 16,
        TemporaryAccessRestrictionForThisAccount = 17,
        ParentalBlock = 18,
        ActionNotAllowed = 19,
        InvalidPin = 20,
    }
}
