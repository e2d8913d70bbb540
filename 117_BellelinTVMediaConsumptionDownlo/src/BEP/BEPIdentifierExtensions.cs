/*
 * Reads single values out of BEP identifier objects by casting each one to the container interface
 * for the model it wraps and taking one field from the contained item. The cast throws
 * InvalidCastException when an identifier wraps a different type.
 */
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;
using Bellelin.TV.Model.BEP;
using Bellelin.Core.Container;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP
{
    internal static class BEPIdentifierExtensions
    {
        public static string GetDeviceIdentifier(this BEPClientIdentifier clientId)
        {
            return ((IContainer<Bellelin.BTA.Model.T_RegisteredDevice2>)clientId).ContainedItem.DeviceId;
        }

        public static string GetHouseholdIdentifier(this BEPAccountIdentifier accountId)
        {
            // The household comes from the first item of the account and user tuple. A missing
            // HouseHoldId yields null instead of throwing.
            return ((IContainer<System.Tuple<Bellelin.BTA.Model.T_AccountInfo, Bellelin.BTA.Model.T_UserAccountInfo>>)accountId).ContainedItem.Item1.HouseHoldId?.Value;
        }

        /// <summary>
        /// The reservation id and both durations below all come from the same wrapped download URL
        /// response content.
        /// </summary>
        public static string GetReservationId(this BEPDownloadIdentifier identifier)
        {
            return ((IContainer<GetDownloadUrlResponseContent>)identifier).ContainedItem.ReservationId;
        }

        public static System.TimeSpan GetPlayoutDuration(this BEPDownloadIdentifier identifier)
        {
            return ((IContainer<GetDownloadUrlResponseContent>)identifier).ContainedItem.PlayoutDuration;
        }

        public static System.TimeSpan GetPersistenceDuration(this BEPDownloadIdentifier identifier)
        {
            return ((IContainer<GetDownloadUrlResponseContent>)identifier).ContainedItem.PersistenceDuration;
        }
    }
}
