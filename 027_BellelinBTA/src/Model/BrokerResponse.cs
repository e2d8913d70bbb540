using System.Linq;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{

    /// <summary>
    ///  This document describes the messages that are sent by the Broker as a result of a command from the STB.
    /// </summary>
    public partial class BrokerResponse : BaseBrokerResponse
    {
        /// <summary>
        /// XML name _Versions.
        /// </summary>
        public const string PropertyVersions = "Versions";

        /// <summary>
        /// XML name _ReminderList.
        /// </summary>
        public const string PropertyReminderList = "ReminderList";

        /// <summary>
        /// XML name _ChannelRenumberedList.
        /// </summary>
        public const string PropertyChannelRenumberedList = "ChannelRenumberedList";

        /// <summary>
        /// XML name _Version.
        /// </summary>
        public const string PropertyVersion = "Version";

        /// <summary>
        /// XML name _ContactManagementDoc.
        /// </summary>
        public const string PropertyContactManagementDoc = "ContactManagementDoc";

        /// <summary>
        /// XML name _FavoriteList.
        /// </summary>
        public const string PropertyFavoriteList = "FavoriteList";

        /// <summary>
        /// XML name _RecordingHistory.
        /// </summary>
        public const string PropertyRecordingHistory = "RecordingHistory";

        /// <summary>
        /// XML name _Series.
        /// </summary>
        public const string PropertySeries = "Series";

        /// <summary>
        /// XML name _RentedItems.
        /// </summary>
        public const string PropertyRentedItems = "RentedItems";

        /// <summary>
        /// XML name _FreeRentals.
        /// </summary>
        public const string PropertyFreeRentals = "FreeRentals";

        /// <summary>
        /// XML name _IncentiveCounters.
        /// </summary>
        public const string PropertyIncentiveCounters = "IncentiveCounters";

        /// <summary>
        /// XML name _Properties.
        /// </summary>
        public const string PropertyProperties = "Properties";

        /// <summary>
        /// XML name _Message.
        /// </summary>
        public const string PropertyMessage = "Message";

        /// <summary>
        /// XML name _ERROR.
        /// </summary>
        public const string PropertyError = "ERROR";



        /// <summary>
        /// Aspect _Versions.
        /// </summary>
        [DataMember(Name = PropertyVersions)]
        public T_OCI_AvailableUpdateVersions Versions { get; set; }

        /// <summary>
        /// Aspect _ReminderList.
        /// </summary>
        [DataMember(Name = PropertyReminderList)]
        public T_OCI_ReminderList ReminderList { get; set; }

        /// <summary>
        /// Aspect _ChannelRenumberedList.
        /// </summary>
        [DataMember(Name = PropertyChannelRenumberedList)]
        public string ChannelRenumberedList { get; set; }

        /// <summary>
        /// Aspect _Version.
        /// </summary>
        [DataMember(Name = PropertyVersion)]
        public long Version { get; set; }

        /// <summary>
        /// Aspect _ContactManagementDoc.
        /// </summary>
        [DataMember(Name = PropertyContactManagementDoc)]
        public T_OCI_ContactManagementDoc ContactManagementDoc { get; set; }

        /// <summary>
        /// Aspect _FavoriteList.
        /// </summary>
        [DataMember(Name = PropertyFavoriteList)]
        public T_OCI_FavoriteList FavoriteList { get; set; }

        /// <summary>
        /// Aspect _RecordingHistory.
        /// </summary>
        [DataMember(Name = PropertyRecordingHistory)]
        public T_OCI_RecordingHistory RecordingHistory { get; set; }

        /// <summary>
        /// Aspect _Series.
        /// </summary>
        [DataMember(Name = PropertySeries)]
        public List<T_OCI_SeriesMetadataAndEpisodes> Series { get; set; }

        /// <summary>
        /// Aspect _RentedItems.
        /// </summary>
        [DataMember(Name = PropertyRentedItems)]
        public OCIRentedItems RentedItems { get; set; }

        /// <summary>
        /// Aspect _FreeRentals.
        /// </summary>
        [DataMember(Name = PropertyFreeRentals)]
        public int FreeRentals { get; set; }

        /// <summary>
        /// Aspect _IncentiveCounters.
        /// </summary>
        [DataMember(Name = PropertyIncentiveCounters)]
        public T_OCI_IncentiveCounters IncentiveCounters { get; set; }

        /// <summary>
        /// Aspect _Properties.
        /// </summary>
        [DataMember(Name = PropertyProperties)]
        public  T_OCI_Properties Properties { get; set; }

        /// <summary>
        /// Aspect _Message.
        /// </summary>
        [DataMember(Name = PropertyMessage)]
        public T_OCI_MessageType Message { get; set; }

        /// <summary>
        /// Aspect _ERROR.
        /// </summary>
        [DataMember(Name = PropertyError)]
        public T_OCI_GeneralBrokerErrorResponse Error { get; set; }
    }


}
