/*
 * Lists the failure kinds that an API result can report.
 */
namespace Bellelin.API
{
    /// <remarks>Use with explicit cast to int.</remarks>
    public enum ErrorCode
    {
        /// <summary>
        /// Zero is also the value an unset Error.Code holds.
        /// </summary>
        Undefined = 0,

        /// <summary>
        /// Later members get their numbers by position, so inserting or removing one, the obsolete
        /// ones included, shifts every value after it.
        /// </summary>
        SystemError,

        CommunicationError,

        AuthenticationError,

        [System.Obsolete("2018/09/16 Use ContentIsNotAllowedAtThisLocation instead.")]
        GeolocationOutsideOfEU,

        ContentIsNotAllowedAtThisLocation,

        GeolocationLocationMissing,

        GeolocationFraud,

        SubscriptionMissing,

        MaximumNumberOfStreamInstancesReached,

        MaximumNumberOfSessionBasedDevicesReached,

        [System.Obsolete("2018/09/16 Use ResourceNotFound instead.")]
        ItemNotFound,

        ResourceNotFound,

        DuplicateDeviceName,

        MaximumNumberOfDevicesReached,

        DeviceRegistrationRestrictedDuringGracePeriod,

        ApplicationTimeOutOfSync,

        TemporaryAccessRestrictionForThisAccount,

        ParentalBlock,

        ActionNotAllowed,

        InvalidPin,
    }
}
