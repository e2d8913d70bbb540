using System;

using Bellelin.BTA.Model;
using Bellelin.Core.Container;
using Bellelin.TV.Model.BEP;

namespace Bellelin.TV.VodService.Implementation.BEP
{
    /// <summary>
    /// Provides extensions on the providers to work with BTA identifiers.
    /// </summary>
    internal static class BEPIdentifierExtensions
    {
        /// <summary>
        ///  Retrieves the movie identifier to be used in BTA-calls.
        /// </summary>
        /// <param name="identifier">the identifier to retrieve it from.</param>
        /// <returns>the id.</returns>
        public static string GetMovieIdentifier(this BEPVodIdentifier identifier)
        {
            // Uses the external ID, taken from the highest detail level that has one. May be null.
            return VodSemantics.GetExternalId(identifier.GetT_Movie());
        }

        /// <summary>
        ///  Gets access to the Movie and Pricing values.
        /// </summary>
        /// <param name="identifier">the identifier to retrieve it from.</param>
        /// <returns>the Movie instance.</returns>
        public static T_Movie GetT_Movie(this BEPVodIdentifier identifier)
        {
            // Assumes the identifier implements IContainer of a movie and pricing tuple. Otherwise
            // the cast throws InvalidCastException.
            return ((IContainer<Tuple<T_Movie, T_Pricing>>)identifier).ContainedItem.Item1;
        }

        /// <summary>
        ///  Retrieves the device id to be used in BTA-calls.
        /// </summary>
        /// <param name="clientId">the identifier to retrieve it from.</param>
        /// <returns>the device id.</returns>
        public static string GetDeviceIdentifier(this BEPClientIdentifier clientId)
        {
            // Assumes the client identifier wraps a T_RegisteredDevice2. Otherwise the cast
            // throws.
            return ((IContainer<T_RegisteredDevice2>)clientId).ContainedItem.DeviceId;
        }

        /// <summary>
        ///  Retrieves the household id to be used in BTA-calls.
        /// </summary>
        /// <param name="accountId">the identifier to retrieve it from.</param>
        /// <returns>the household id.</returns>
        public static T_ID GetHouseholdIdentifier(this BEPAccountIdentifier accountId)
        {
            // The household ID comes from the account info, the first item of the tuple. The user
            // account info is ignored.
            return ((IContainer<Tuple<T_AccountInfo, T_UserAccountInfo>>)accountId).ContainedItem.Item1.HouseHoldId;
        }
    }
}
