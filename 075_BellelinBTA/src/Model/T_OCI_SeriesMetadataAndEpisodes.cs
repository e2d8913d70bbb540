using System;

namespace Bellelin.BTA.Model
{
	public class T_OCI_SeriesMetadataAndEpisodes
	{
		/// <summary>
		/// The constants hold XML names. "id" is lower case, and several other names are shortened
		/// forms of the property names.
		/// </summary>
		internal const string PropertySeriesReferenceNumber = "SeriesRefNo";
		internal const string PropertyTitle = "Title";
		internal const string PropertyChannelId = "ChannelId";
		internal const string PropertyDeleteWhenSpaceNeeded = "DeleteWhenSpaceNeeded";
		internal const string PropertyIsChannelBound = "ChannelBound";
		internal const string PropertyEpisodeScope = "EpisodeScope";
		internal const string PropertyNumberOfEpisodesToKeep = "NrEpisodesToKeep";
		/// <summary>
		/// The lower-case "id" must match the XML name exactly.
		/// </summary>
		internal const string PropertyId = "id";
		
		public string SeriesReferenceNumber { get; set; }
		
		public string Title { get; set; }
		
		public int ChannelId { get; set; } // OCI defines them as UInt32 but we use Int32 anyway
		
		public bool DeleteWhenSpaceNeeded { get; set; }
		
		public bool IsChannelBound { get; set; }
		
		/// <summary>
		/// Unset, this property holds the default value of EpisodeScope.
		/// </summary>
		public EpisodeScope EpisodeScope { get; set; }
		
		public int NumberOfEpisodesToKeep { get; set; }
		
		public int Id { get; set; } // OCI defines them as UInt32 but we use Int32 anyway
	}
}
