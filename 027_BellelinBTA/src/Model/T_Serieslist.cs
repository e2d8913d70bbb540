/*
 * Wraps series metadata entries in a list with two counters, the total number of series and a
 * count reported by the server. Neither counter is tied to the list's Count here.
 */
namespace Bellelin.BTA.Model
{
	using System.Collections.Generic;
	using Selberio.Core;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
		/// <summary>
		/// Represents a list of series.
		/// </summary>
		public class T_Serieslist : List <T_SeriesMetadata>
		{
			/// <summary>
			/// Each metadata entry in the list is named Series.
			/// </summary>
			public const string PropertyListItem = "Series";
			public const string PropertyTotalSeries = "totalSeries";
			public const string PropertyCountByServer = "count";
			[DataMember(Name=PropertyTotalSeries)]
			public int TotalSeries { get; set; }
		
			[DataMember(Name=PropertyCountByServer)]
			public int CountByServer { get; set; }
		
		}
		
}
