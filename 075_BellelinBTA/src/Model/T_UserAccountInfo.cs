/*
 * Gathers one user account's data: subscriber and account ids, account number and status,
 * relations, subscribed package types, device counts, opt-in, registration state and site. The
 * collections are plain Lists, and each has a second constant that names its list items.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_UserAccountInfo
    {
        internal const string PropertySubscriberId = "SubscriberID";

        internal const string PropertyAccountId = "AccountID";

        internal const string PropertyAccountNumber = "AccountNumber";

        internal const string PropertyStatus = "Status";

        internal const string PropertyUserAccountRelations = "UserAccountRelations";

        internal const string PropertyUserAccountRelationListItem = "RelationType";

        internal const string PropertyItemPackageTypeList = "ItemPackageTypeList";

        internal const string PropertyItemPackageTypeListItem = "ItemPackageType";

        internal const string PropertyNrOfSTBs = "NumberOfSTBs";

        internal const string PropertyOptIn = "OptIn";

        internal const string PropertyMaxPersonalDevices = "MaxPersonalDevices";

        internal const string PropertyNrOfPersonalDevices = "NumberOfPersonalDevices";

        internal const string PropertyIsDeviceRegistered = "DeviceRegistered";

        internal const string PropertySite = "Site";

        public T_ID SubscriberId { get; set; }

        public T_ID AccountId { get; set; }

        public string AccountNumber { get; set; }

        /// <summary>
        /// T_Status.Undefined is null, so an unset Status reads as Undefined.
        /// </summary>
        public T_Status Status { get; set; }

        public List<T_UserAccountRelationType> UserAccountRelations { get; set; }

        public List<T_ItemSubscribedPackageType> ItemPackageTypeList { get; set; }

        /// <summary>
        /// The device counts are plain ints that default to 0; nothing here keeps
        /// NrOfPersonalDevices at or below MaxPersonalDevices.
        /// </summary>
        public int NumberOfSTBs { get; set; }

        public T_Optin OptIn { get; set; }

        public int MaxPersonalDevices { get; set; }

        public int NrOfPersonalDevices { get; set; }

        /// <summary>
        /// Nullable, so a registration state that was never reported stays null rather than false.
        /// </summary>
        public bool? IsDeviceRegistered { get; set; }

        public string Site { get; set; }
    }
}
