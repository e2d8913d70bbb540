/*
 * Holds one user's recordings as a list, plus the subscriber id, a total count and a count
 * reported by the server.
 */
namespace Bellelin.BTA.Model
{
	using System.Collections.Generic;
	using Selberio.Core;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
		/// <summary>
		/// represents the recording history of a specific user.
		/// </summary>
		public class T_RecordingHistory : List <T_Recording>
		{
			public const string PropertyListItem = "Recording";
			public const string PropertySubscriberId = "subscriberid";
			public const string PropertyTotalRecordings = "totalRecordings";
			/// <summary>
			/// TotalRecordings and CountByServer are separate fields, and nothing here keeps either
			/// of them equal to the list's own Count.
			/// </summary>
			public const string PropertyCountByServer = "count";
			[DataMember(Name=PropertySubscriberId)]
			public int SubscriberId { get; set; }
		
			[DataMember(Name=PropertyTotalRecordings)]
			public int TotalRecordings { get; set; }
		
			[DataMember(Name=PropertyCountByServer)]
			public int CountByServer { get; set; }
		
		}
		
}
