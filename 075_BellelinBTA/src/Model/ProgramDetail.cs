using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// Contains the description of a program
	/// </summary>
	public class ProgramDetail
	{
		/// <summary>
		/// These names are internal and are only ever passed around as strings. Renaming one
		/// changes every name written or read under it, so a C# rename alone won't catch the break.
		/// </summary>
		internal const string PropertyProgramDetailOption = "ProgramDetailOption";
		internal const string PropertyProgramType = "ProgramType";
		internal const string PropertyMPAARating = "MPAARating";
		internal const string PropertyVChipRating = "VChipRating";
		/// <summary>
		/// The C# property is ExtendedRatingCodes while this name is ExtendedRating. The two need
		/// not match, so keep the string as it is when renaming the property.
		/// </summary>
		internal const string PropertyExtendedRating = "ExtendedRating";

		/// <summary>
		/// A unique identifier for this program
		/// </summary>
		public string Reference { get; set; }

		/// <summary>
		/// A unique id for this program IN THIS SPECIFIC PARENT DOCUMENT
		/// (do not recycle these ids across multiple parent documents)
		/// </summary>
		public int Id { get; set; }

		/// <summary>
		/// A free-text title of the program
		/// </summary>
		public string Title { get; set; }

		/// <summary>
		/// An option to describe your program further
		/// </summary>
		public List<ProgramDetailOption> Options { get; set; }

		/// <summary>
		/// A set of subtitles
		/// </summary>
		public List<string> AlternativeSubTitles { get; set; }

		/// <summary>
		/// The duration of the program in minutes
		/// </summary>
		/// <remarks>
		/// the length of the airing is controlled at airing level!
		/// <see cref="ScheduleDetail.DurationInMinutes"/>
		/// </remarks>
		public int? DurationTimeInMinutes { get; set; }

		/// <summary>
		/// The title of an episode of your series
		/// </summary>
		public string EpisodeTitle { get; set; }

		/// <summary>
		/// The general type of program
		/// </summary>
		public string ProgramType { get; set; }

		/// <summary>
		/// Classification of your program (comedy, drama, ...)
		/// </summary>
		public List<string> Categories { get; set; }

		/// <summary>
		/// Sub-classification of your program (NRJ24, MTV24, ...)
		/// </summary>
		public List<string> Subcategories { get; set; }

		/// <summary>
		/// The MPAA rating of your program (US)
		/// </summary>
		public MPAARating MPAARating { get; set; }

		/// <summary>
		/// The vchip rating of your program (Canada)
		/// </summary>
		public VChipRating VChipRating { get; set; }

		/// <summary>
		/// The year your program came out
		/// </summary>
		public int? YearOfRelease { get; set; }

		/// <summary>
		/// The alphanumeric star-rating of your program
		/// </summary>
		public string QualityStarRatings { get; set; }

		/// <summary>
		/// The country of origin of your program
		/// </summary>
		public string CountryOfOrigin { get; set; }

		/// <summary>
		/// The name of your director
		/// </summary>
		public string Director { get; set; }

		/// <summary>
		/// Provide maximum 3 descriptions of your program
		/// </summary>
		public List<string> Descriptions { get; set; }

		/// <summary>
		/// A collection of your program's actors
		/// </summary>
		public List<string> Actors { get; set; }

		/// <summary>
		/// Is your program available in black and white?
		/// </summary>
		public bool IsBlackAndWhite { get; set; }

		/// <summary>
		/// Is Dolby True HD supported for your program?
		/// </summary>
		public bool IsTrueHd { get; set; }

		/// <summary>
		/// Is surround sound supported for your program?
		/// </summary>
		public bool HasSurroundSound { get; set; }

		/// <summary>
		/// The time (in seconds) for which this program will not be available for streaming playback
		/// </summary>
		public int BlacklistInterval { get; set; }

		/// <summary>
		/// Is the program currently not available for streaming playback?
		/// </summary>
		public bool IsBlacklisted { get; set; }

		/// <summary>
		/// Is the program currently not available for OTT streaming playback?
		/// </summary>
		public bool IsOTTBlacklisted { get; set; }

		/// <summary>
		/// The time (in seconds) for which this program will not be available for OTT streaming playback
		/// </summary>
		public int OTTBlacklistInterval { get; set; }

		/// <summary>
		/// Is your program a music video?
		/// </summary>
		/// <remarks>
		/// [iOS UK] This allows ABR streams to be played by an older player since the A/V is already demuxed
		/// [iOS] This property is ignored since in iOS 6, Apple natively supports ABR streams that are already demuxed
		/// </remarks>
		public bool IsMusicVideo { get; set; }

		/// <summary>
		/// The name of the asset from which the HLS-info is retrieved
		/// </summary>
		public string AssetPreviewFileName { get; set; }

		/// <summary>
		/// The filename (relative to the datapool root) of the movie poster
		/// </summary>
		public string MoviePosterFileName { get; set; }

		/// <summary>
		/// The filename (relative to the datapool root) of the television studio logo
		/// </summary>
		public string StudioLogoFileName { get; set; }

		/// <summary>
		/// The extended ratings
		/// </summary>
		public List<ExtendedRating> ExtendedRatingCodes { get; set; }

		/// <summary>
		/// Parental control related element
		/// </summary>
		public string SourceType { get; set; }

		/// <summary>
		/// Parental control related element
		/// </summary>
		public string ShowType { get; set; }

		/// <summary>
		/// Parental control related element
		/// </summary>
		public string SyndicatedEpisodeNumber { get; set; }

		/// <summary>
		/// Parental control related element
		/// </summary>
		public string AlternateSyndicatedEpisodeNumber { get; set; }

		/// <summary>
		/// Series ID (for catch-up cross recommendation)
		/// No longer used in TD70
		/// </summary>
		public string SeriesId { get; set; }

		/// <summary>
		/// Information Page
		/// </summary>
		public string InfoPage { get; set; }

		/// <summary>
		/// Force info page invocation
		/// </summary>
		public bool ForceInfoPageInvocation { get; set; }

		/// <summary>
		/// Indicates whether nPVR is disabled for this program
		/// Default is false (nPVR allowed)
		/// </summary>
		public bool DisableNPVR { get; set; }
	} //-->END CLASS DEFINITION ProgramDetail
} //-->END NAMESPACE Bellelin.BTA.Model
