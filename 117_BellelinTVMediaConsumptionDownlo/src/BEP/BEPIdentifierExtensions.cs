using Bellelin.TV.DownloadToGo.SDK.UrlProvider;
using Bellelin.TV.Model.BEP;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP
{
    internal static class BEPIdentifierExtensions
    {
        /// <summary>
        /// Reads straight from ContainedItem. A null identifier or a null ContainedItem throws
        /// NullReferenceException.
        /// </summary>
        public static string GetDeviceIdentifier(this BEPClientIdentifier clientId)
        {
            return clientId.ContainedItem.DeviceId;
        }

        public static string GetHouseholdIdentifier(this BEPAccountIdentifier accountId)
        {
            // Returns null when the account has no household id.
            return accountId.ContainedItem.Item1.HouseHoldId?.Value;
        }

        public static string GetReservationId(this BEPDownloadIdentifier identifier)
        {
            return identifier.ContainedItem.ReservationId;
        }

        public static System.TimeSpan GetPlayoutDuration(this BEPDownloadIdentifier identifier)
        {
            return identifier.ContainedItem.PlayoutDuration;
        }

        public static System.TimeSpan GetPersistenceDuration(this BEPDownloadIdentifier identifier)
        {
            return identifier.ContainedItem.PersistenceDuration;
        }
    }
}
