/*
 * Holds the sections a broker response can carry as settable properties, with internal constants
 * naming each section's XML element. The class has no Parse override, so Parse only performs the
 * base null check, and the properties keep their defaults until other code assigns them.
 * BatchResponse carries one of these in its BrokerResponse property.
 */
#region Using Directives

using System.Collections.Generic;

#endregion

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// This class represents BrokerResponse.
	/// </summary>
	public class BrokerResponse : BaseBrokerResponse
	{
		#region PROPERTIES

		public T_OCI_AvailableUpdateVersions Versions { get; set; }

		public T_OCI_ReminderList ReminderList { get; set; }

		/// <summary>
		/// Gets or sets ChannelRenumberedList
		/// </summary>
		public string ChannelRenumberedList { get; set; }

		/// <summary>
		/// This is a plain long, so it reads 0 when not assigned. FreeRentals is likewise a plain
		/// int with the same behaviour.
		/// </summary>
		public long Version { get; set; }

		/// <summary>
		/// Gets or sets ContactManagementDoc
		/// </summary>
		public T_OCI_ContactManagementDoc ContactManagementDoc { get; set; }

		public T_OCI_FavoriteList FavoriteList { get; set; }

		public T_OCI_RecordingHistory RecordingHistory { get; set; }

		/// <summary>
		/// This is a List, so null (not set) and empty are distinct states.
		/// </summary>
		public List<T_OCI_SeriesMetadataAndEpisodes> Series { get; set; }

		public OCIRentedItems RentedItems { get; set; }

		public int FreeRentals { get; set; }

		public T_OCI_IncentiveCounters IncentiveCounters { get; set; }

		public T_OCI_Properties Properties { get; set; }

		public T_OCI_MessageType Message { get; set; }

		/// <summary>
		/// It maps to the upper-case ERROR element through PropertyError, like the error in
		/// BTAResponse, but it uses the T_OCI_ error type.
		/// </summary>
		public T_OCI_GeneralBrokerErrorResponse Error { get; set; }

		#endregion

		internal const string PropertyVersions = "Versions";
		internal const string PropertyReminderList = "ReminderList";
		internal const string PropertyChannelRenumberedList = "ChannelRenumberedList";
		internal const string PropertyVersion = "Version";
		internal const string PropertyContactManagementDoc = "ContactManagementDoc";
		internal const string PropertyFavoriteList = "FavoriteList";
		internal const string PropertyRecordingHistory = "RecordingHistory";
		internal const string PropertySeries = "Series";
		internal const string PropertyRentedItems = "RentedItems";
		internal const string PropertyFreeRentals = "FreeRentals";
		internal const string PropertyIncentiveCounters = "IncentiveCounters";
		internal const string PropertyProperties = "Properties";
		internal const string PropertyMessage = "Message";
		internal const string PropertyError = "ERROR";
	}
}
