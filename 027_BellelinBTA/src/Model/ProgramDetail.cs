/*
 * A plain data holder for one program's descriptive, rating and availability details, with no
 * logic. The Property constants give some member names as text for code that refers to them by
 * string.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
	public class ProgramDetail
	{
		/// <summary>
		/// This string differs from the name of the member it goes with, which is Options.
		/// </summary>
		public const string PropertyProgramDetailOption = "ProgramDetailOption";

		public const string PropertyProgramType = "ProgramType";

		public const string PropertyMPAARating = "MPAARating";

		public const string PropertyVChipRating = "VChipRating";

		public const string PropertyExtendedRating = "ExtendedRating";

		public string Reference
		{
			get;
			set;
		}

		public int Id
		{
			get;
			set;
		}

		public string Title
		{
			get;
			set;
		}

		/// <summary>
		/// Lists start as null and stay null until assigned, so callers must check before adding.
		/// </summary>
		public List<ProgramDetailOption> Options
		{
			get;
			set;
		}

		public List<string> AlternativeSubTitles
		{
			get;
			set;
		}

		/// <summary>
		/// Nullable, so a missing duration stays distinct from zero minutes; YearOfRelease works
		/// the same way.
		/// </summary>
		public int? DurationTimeInMinutes
		{
			get;
			set;
		}

		public string EpisodeTitle
		{
			get;
			set;
		}

		public string ProgramType
		{
			get;
			set;
		}

		public List<string> Categories
		{
			get;
			set;
		}

		public List<string> Subcategories
		{
			get;
			set;
		}

		/// <summary>
		/// Null here is the same value as MPAARating.Undefined.
		/// </summary>
		public MPAARating MPAARating
		{
			get;
			set;
		}

		public VChipRating VChipRating
		{
			get;
			set;
		}

		public int? YearOfRelease
		{
			get;
			set;
		}

		public string QualityStarRatings
		{
			get;
			set;
		}

		public string CountryOfOrigin
		{
			get;
			set;
		}

		public string Director
		{
			get;
			set;
		}

		public List<string> Descriptions
		{
			get;
			set;
		}

		public List<string> Actors
		{
			get;
			set;
		}

		public bool IsBlackAndWhite
		{
			get;
			set;
		}

		public bool IsTrueHd
		{
			get;
			set;
		}

		public bool HasSurroundSound
		{
			get;
			set;
		}

		/// <summary>
		/// A plain int with no unit or range enforced in this class; the same holds for
		/// OTTBlacklistInterval.
		/// </summary>
		public int BlacklistInterval
		{
			get;
			set;
		}

		public bool IsBlacklisted
		{
			get;
			set;
		}

		public bool IsOTTBlacklisted
		{
			get;
			set;
		}

		public int OTTBlacklistInterval
		{
			get;
			set;
		}

		public bool IsMusicVideo
		{
			get;
			set;
		}

		public string AssetPreviewFileName
		{
			get;
			set;
		}

		public string MoviePosterFileName
		{
			get;
			set;
		}

		public string StudioLogoFileName
		{
			get;
			set;
		}

		/// <summary>
		/// Holds ExtendedRating instances. An empty list and null are separate states that callers
		/// may need to handle.
		/// </summary>
		public List<ExtendedRating> ExtendedRatingCodes
		{
			get;
			set;
		}

		public string SourceType
		{
			get;
			set;
		}

		public string ShowType
		{
			get;
			set;
		}

		public string SyndicatedEpisodeNumber
		{
			get;
			set;
		}

		public string AlternateSyndicatedEpisodeNumber
		{
			get;
			set;
		}

		public string SeriesId
		{
			get;
			set;
		}

		public string InfoPage
		{
			get;
			set;
		}

		public bool ForceInfoPageInvocation
		{
			get;
			set;
		}

		public bool DisableNPVR
		{
			get;
			set;
		}

		public ProgramDetail()
		{
		}
	}
}
