namespace Bellelin.BTA.Model
{
	using System;
	using System.Linq;
	using Selberio.Core;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
		/// <summary>
		/// Series metadata.
		/// </summary>
		public class T_SeriesMetadata
		{
			/// <summary>
			/// The system id uses the plain wire name "id". It is not "SeriesID".
			/// </summary>
			public const string PropertySystemSeriesId = "id";
			public const string PropertyUserSeriesId = "userSeriesId";
			/// <summary>
			/// UID has no summary. As a non-nullable int it reads 0 when absent.
			/// </summary>
			public const string PropertyUid = "UID";
			public const string PropertySeriesReferenceNumber = "SeriesRefNo";
			public const string PropertyTitle = "Title";
			public const string PropertyChannelId = "ChannelId";
			public const string PropertyChannelExternalId = "ChannelExtID";
			/// <summary>
			/// ChannelBound is nullable. Null means the element was absent, which is not the same
			/// as false.
			/// </summary>
			public const string PropertyChannelBound = "ChannelBound";
			public const string PropertyEpisodeScope = "EpisodeScope";
			/// <summary>
			/// The wire name is "NrEpisodesToKeep". A value of 0 means every recording is deleted,
			/// not that there is no limit, so send null to leave the limit unset.
			/// </summary>
			public const string PropertyEpisodesToKeep = "NrEpisodesToKeep";
			public const string PropertyIsPrivate = "Private";
			/// <summary>
			/// The summary names VOD as the default. That default applies on the service side only
			/// when the element is absent.
			/// </summary>
			public const string PropertyContentType = "ContentType";
			public const string PropertyStreamingMAC = "StreamingMAC";
			/// <summary>
			/// Series carry only the requested retention. There is no actual retention member here.
			/// </summary>
			public const string PropertyRequestedRetention = "RetentionReq";
			/// <summary>
			/// System series identifier.
			/// </summary>
			[DataMember(Name=PropertySystemSeriesId)]
			public int Id { get; set; }
		
			/// <summary>
			/// User series identifier.
			/// </summary>
			[DataMember(Name=PropertyUserSeriesId)]
			public int UserSeriesId { get; set; }
		
			[DataMember(Name=PropertyUid)]
			public int Uid { get; set; }
		
			/// <summary>
			/// Program reference number from EPG.
			/// </summary>
			[DataMember(Name=PropertySeriesReferenceNumber)]
			public String SeriesReferenceNumber { get; set; }
		
			/// <summary>
			/// The title of the series.
			/// </summary>
			[DataMember(Name=PropertyTitle)]
			public String Title { get; set; }
		
			/// <summary>
			/// Channel identifier in the EPG, not to be confused with a user-specific SubscriberChannelID.
			/// </summary>
			[DataMember(Name=PropertyChannelId)]
			public Nullable<int> ChannelId { get; set; }
		
			/// <summary>
			/// Channel identifier in the EPG as a unique external identifier.
			/// </summary>
			[DataMember(Name=PropertyChannelExternalId)]
			public String ChannelExternalId { get; set; }
		
			/// <summary>
			/// Binds the series to the originaly defined channel for epg matching.
			/// </summary>
			[DataMember(Name=PropertyChannelBound)]
			public Nullable<bool> ChannelBound { get; set; }
		
			/// <summary>
			/// Defines which programs will be recorded (availability of program or recordable program).
			/// </summary>
			[DataMember(Name=PropertyEpisodeScope)]
			public EpisodeScope EpisodeScope { get; set; }
		
			/// <summary>
			/// The number of episodes to keep.
			/// 0 to delete all recordings.
			/// </summary>
			[DataMember(Name=PropertyEpisodesToKeep)]
			public Nullable<int> EpisodesToKeep { get; set; }
		
			/// <summary>
			/// Flag used to indicate whether or not the recording is a private recording (if provided with the recording request or when it has been enforced by the service provider).
			/// </summary>
			[DataMember(Name=PropertyIsPrivate)]
			public Nullable<bool> IsPrivate { get; set; }
		
			/// <summary>
			/// Identify the application type of the content. VOD is the default value if the parameter is not provided.
			/// </summary>
			[DataMember(Name=PropertyContentType)]
			public T_ContentType ContentType { get; set; }
		
			/// <summary>
			/// Mac address of the device uploading the stream.
			/// </summary>
			[DataMember(Name=PropertyStreamingMAC)]
			public String StreamingMAC { get; set; }
		
			/// <summary>
			/// Retention periods value are fixed and can't be modified. They are described in the retention enumeration.
			/// </summary>
			[DataMember(Name=PropertyRequestedRetention)]
			public T_Retention RequestedRetention { get; set; }
		
		}
		
}
