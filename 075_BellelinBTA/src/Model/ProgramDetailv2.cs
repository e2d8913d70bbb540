using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// Contains the description of a program v2
	/// </summary>
	public class ProgramDetailv2
    {

		/// <summary>
		/// A unique identifier for this asset
		/// </summary>
		public string Reference { get; set; }

		/// <summary>
		/// A description of the title of an asset/program
		/// </summary>
		public string Title { get; set; }

		/// <summary>
		/// Indicate the season number of the asset/program
		/// </summary>
		public int? SeasonNumber { get; set; }

		/// <summary>
		/// Indicate the episode number of the asset/program
		/// </summary>
		public int? EpisodeNumber { get; set; }

		/// <summary>
		/// Facebook desriptor
		/// </summary>
		public string FacebookObjID { get; set; }

		/// <summary>
		/// This is the amount of time a program will be available after the end of airing
		/// </summary>
		public int? CatchupGracePeriodInSeconds { get; set; }

		/// <summary>
		/// The duration of the program in minutes
		/// </summary>
		public int? DurationTimeInMinutes { get; set; }

		/// <summary>
		/// The title of an episode of your series
		/// </summary>
		public string EpisodeTitle { get; set; }

		/// <summary>
		/// Classification of type of an asset/program. Accepted values: show, movie, episode, trailer, commercial or other
		/// </summary>
		public ProgramType ProgramType { get; set; }

		/// <summary>
		/// Classification of categories your asset/program belongs to. E.g.: drama, comedy
		/// </summary>
		public List<string> Categories { get; set; }

		/// <summary>
		/// Classification of your program (comedy, drama, ...). This classification is used
		/// to identify possible dedicated ad sections.
		/// </summary>
		public List<string> Subcategories { get; set; }

		/// <summary>
		/// The vchip rating of your program (Canada)
		/// </summary>
		public VChipRating VChipRating { get; set; }

		/// <summary>
		/// The year your program came out
		/// </summary>
		public int? YearOfRelease { get; set; }

		/// <summary>
		/// The name of your director
		/// </summary>
		public string Director { get; set; }

		/// <summary>
		/// Contains a short description of the asset/program
		/// </summary>
		public string Description { get; set; }

		/// <summary>
		/// One of the actors who play the in the asset/program
		/// </summary>
		public string Actor1 { get; set; }

		/// <summary>
		/// One of the actors who play the in the asset/program
		/// </summary>
		public string Actor2 { get; set; }

		/// <summary>
		/// One of the actors who play the in the asset/program
		/// </summary>
		public string Actor3 { get; set; }

		/// <summary>
		/// One of the actors who play the in the asset/program
		/// </summary>
		public string Actor4 { get; set; }

		/// <summary>
		/// One of the actors who play the in the asset/program
		/// </summary>
		public string Actor5 { get; set; }

		/// <summary>
		/// One of the actors who play the in the asset/program
		/// </summary>
		public string Actor6 { get; set; }

		/// <summary>
		/// The time (in seconds) for which this program will not be available for playback
		/// </summary>
		public int BlacklistIntervalInSeconds { get; set; }

		/// <summary>
		/// Is the program currently not available for playback?
		/// </summary>
		public bool IsBlacklisted { get; set; }

		/// <summary>
		/// Is the program currently not available for OTT streaming playback?
		/// </summary>
		public bool IsOTTBlacklisted { get; set; }

		/// <summary>
		/// The time (in seconds) for which this program will not be available for OTT streaming playback
		/// </summary>
		public int OTTBlacklistIntervalInSeconds { get; set; }

		/// <summary>
		/// The filename (relative to the datapool root) of the poster, i.e. the url of the actual location for an image
		/// </summary>
		public string PosterFileName { get; set; }

		/// <summary>
		/// The extended ratings
		/// </summary>
		public List<ExtendedRating> ExtendedRatingCodes { get; set; }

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

		/// <summary>
		/// A collection of keywords (looks like the same as 'Subcategories'
		/// </summary>
		public List<string> KeyWords { get; set; }

		/// <summary>
		/// The group of items (usually only applies when ProgramType equals "Episode") (obsolete and no longer used)
		/// </summary>
		public string SeriesGroupId { get; set; }

		/// <summary>
		/// Indicates whether the asset/program has a version with subtitles/signages for visually impaired people
		/// </summary>
		public bool? HasSupportForVisuallyImpaired { get; set; }

		/// <summary>
		/// Indicates whether the asset/program has a version with subtitles for hearing impaired people
		/// </summary>
		public bool? HasSupportForHearingImpaired { get; set; }

		/// <summary>
		/// An Asset identifier is something that is hidden for the customers and their devices, so that the TV footprint or device type can not have access to.
		/// All Asset identifiers must use the term 'EventId' as key in the assetValues collection.
		/// </summary>
		public string AssetIdentifier { get; set; }

	} //-->END CLASS DEFINITION ProgramDetailv2
} //-->END NAMESPACE Bellelin.BTA.Model
