/*
 * Holds the optional filters of a BTA request and turns them into URL query parameters under fixed
 * key names. Most properties pair with a protected virtual helper that takes the query string
 * built so far and returns it with that one parameter added, or returns it unchanged when the
 * property is null, so the helpers can be chained and overridden one at a time. List properties
 * are joined into a single value, option objects contribute their Name, booleans are sent in lower
 * case, and dates become either a number from TotalMillisecondsSince1970Jan1st or yyyy-MM-dd text.
 * ToQueryString starts from the base class's string and appends only the account id itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using Selberio.Core;

using Bellelin.BTA.Model;
using Bellelin.BTA.SDK.Utility;

namespace Bellelin.BTA.Services
{
	/// <summary>
	/// Extends BTARequestParametersBase, whose ToQueryString supplies the start of the string.
	/// Every helper below passes true as the last argument of AddToQueryString, so all parameters
	/// are added the same way.
	/// </summary>
	public class BTARequestParameters : BTARequestParametersBase
	{
		/// <summary>
		/// Query key names. Most DataMember attributes below reuse these constants, so a property's
		/// serialized name and its query key stay the same string.
		/// </summary>
		protected const string PropertyUids = "UIDs";
		/// <summary>
		/// Protected internal, unlike the other keys, so other types in the same assembly can also
		/// read this key.
		/// </summary>
		protected internal const string PropertyAccountId = "accountID";
		protected const string PropertyHowMany = "fc_HowMany";
		protected const string PropertyLimit = "fc_Limit";
		protected const string PropertyStartIndex = "fc_StartIndex";
		protected const string PropertySort = "fc_Sort";
		protected const string PropertyContentTypes = "c_ContentTypes";
		protected const string PropertySocial = "c_Social";
		protected const string PropertyUnlockedPackages = "fc_UnlockedPackages";
		protected const string PropertyUnlockedPackagesOnly = "fc_UnlockedPackagesOnly";
		protected const string PropertyExternalIds = "fc_ExternalIDs";
		protected const string PropertyProgramIds = "fc_ProgIDs";
		protected const string PropertyMovieRating = "fc_MovieRating";
		protected const string PropertyTVRating = "fc_TVRating";
		protected const string PropertyExcludeExtendedRatingCodes = "fc_Exclude_ExtRatingCodes";
		protected const string PropertyLanguage = "fc_Language";
		protected const string PropertyHDCapable = "fc_HDCapable";
		protected const string PropertyResolution = "fc_Resolution";
		protected const string PropertyAiringsCount = "fc_AiringsCount";
		protected const string PropertyStartDate = "fc_StartDate";
		protected const string PropertyEndDate = "fc_EndDate";
		protected const string PropertyDate = "fc_Date";
		protected const string PropertyRootCategoryId = "fc_RootCategoryID";
		protected const string PropertyCategoryId = "fc_CategoryID";
		protected const string PropertySeriesId = "fc_SeriesID";
		protected const string PropertyAssetUrl = "fc_AssetURL";
		protected const string PropertyWithEpgMetadata = "fc_withEPGMetadata";
		protected const string PropertyAvailableOn = "fc_Avail";
		protected const string PropertyDates = "fc_Dates";
		[Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - Search is replaced by Term")]
		protected const string PropertySearch = "q";
		protected const string PropertySearchTerm = "term";
		protected const string PropertyIncludeAllRecordings = "s_IncludeAllRec";
		protected const string PropertyRecorders = "fc_Recorders";
		protected const string PropertyPassParameters = "s_PassParameters";
		protected const string PropertyRecommendationType = "reco_type";
		protected const string PropertyTaste = "fc_Taste";
		protected const string PropertyScope = "fs_Scope";
		protected const string PropertyProfileWizard = "ProfileWizard";
		protected const string PropertyRecordingStatus = "fr_Status";
		protected const string PropertyDetailLevel = "fc_DetailLevel";
		protected const string PropertyDetailLevelEpgP = "fc_DetailLevelEPGp";
		protected const string PropertyShowCaseType = "sc_Type";
		protected const string PropertyEpgScheduleId = "scheduleID";
		protected const string PropertyEpgScheduleIds = "scheduleIDs";
		protected const string PropertyTaskId = "TaskID";
		protected const string PropertyIncludeChannelMetaData = "fc_withChannelMetadata";
		protected const string PropertyAverageRatings = "ac_AverageRatings";
		protected const string PropertyGeolocation = "geo";
		protected const string PropertySwLaneId = "SwLaneID";
		protected const string PropertyItemQueryType = "ItemQueryType";
		protected const string PropertyItemQueryName = "ItemQueryName";
		protected const string PropertyClientType = "fc_ClientType";

		[DataMember(Name = PropertyUids)]
		public List<string> Uids { get; set; }

		/// <summary>
		/// A null list adds nothing. An empty list is not skipped: it is still handed to
		/// ToCommaSeparatedString and then to AddToQueryString. The same holds for every
		/// list-valued helper in this class.
		/// </summary>
		protected virtual string AddUidsToQueryString(string queryString)
		{
			if (Uids != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyUids, ExtensionMethods.ToCommaSeparatedString(Uids), true);
			}

			return queryString;
		}



		[DataMember(Name = PropertyAccountId)]
		public int? AccountId { get; set; }

		/// <summary>
		/// Only null is skipped. Zero and negative ids are sent as their decimal text. This is the
		/// one helper that this class's ToQueryString calls itself.
		/// </summary>
		protected virtual string AddAccountIdToQueryString(string queryString)
		{
			if (AccountId != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyAccountId, AccountId.Value.ToString(), true);
			}

			return queryString;
		}



		public AuthParameters AuthParameters { get; set; }

		/// <summary>
		/// Unlike most helpers there is no null check. AuthParameters must be set before this is
		/// called, and the AuthParameters object decides what it appends.
		/// </summary>
		protected virtual string AddAuthParameters(string queryString)
		{
			return AuthParameters.AddToQueryString(queryString);
		}



		[DataMember(Name = PropertyHowMany)]
		public int? HowMany { get; set; }

		/// <summary>
		/// HowMany and Limit are written under separate keys (fc_HowMany and fc_Limit), so setting
		/// both sends both. A value of 0 is sent, not skipped.
		/// </summary>
		protected virtual string AddHowManyToQueryString(string queryString)
		{
			if (HowMany != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyHowMany, HowMany.Value.ToString(), true);
			}

			return queryString;
		}



		[DataMember(Name = PropertyLimit)]
		public int? Limit { get; set; }

		protected virtual string AddLimitToQueryString(string queryString)
		{
			if (Limit != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyLimit, Limit.Value.ToString(), true);
			}

			return queryString;
		}



		[DataMember(Name = PropertyStartIndex)]
		public int? StartIndex { get; set; }

		/// <summary>
		/// StartIndex 0 is sent as "0", because only null counts as unset.
		/// </summary>
		protected virtual string AddStartIndexToQueryString(string queryString)
		{
			if (StartIndex != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyStartIndex, StartIndex.Value.ToString(), true);
			}

			return queryString;
		}



		[DataMember(Name = PropertySort)]
		public Fc_Sort Sort { get; set; }

		/// <summary>
		/// Option objects such as Fc_Sort are written through their Name string. The object itself
		/// is never formatted, so only Name has to match what the service expects.
		/// </summary>
		protected virtual string AddSortToQueryString(string queryString)
		{
			if (Sort != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertySort, Sort.Name, true);
			}

			return queryString;
		}



		[DataMember(Name = PropertyContentTypes)]
		public List<C_ContentType> ContentTypes { get; set; }

		protected virtual string AddContentTypesToQueryString(string queryString)
		{
			if (ContentTypes != null)
			{
				// Each list element goes to ToCommaSeparatedString as it is, so the element type's
				// own string form decides the text. All elements become one value under a single
				// key.
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyContentTypes, ExtensionMethods.ToCommaSeparatedString(ContentTypes), true);
			}

			return queryString;
		}



		[DataMember(Name = PropertySocial)]
		public List<C_Social> Social { get; set; }

		protected virtual string AddSocialToQueryString(string queryString)
		{
			if (Social != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertySocial, ExtensionMethods.ToCommaSeparatedString(Social), true);
			}

			return queryString;
		}



		[DataMember(Name = PropertyUnlockedPackages)]
		public List<string> UnlockedPackages { get; set; }

		protected virtual string AddUnlockedPackagesToQueryString(string queryString)
		{
			if (UnlockedPackages != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyUnlockedPackages, ExtensionMethods.ToCommaSeparatedString(UnlockedPackages), true);
			}

			return queryString;
		}



		[DataMember(Name = PropertyUnlockedPackagesOnly)]
		public bool? UnlockedPackagesOnly { get; set; }

		protected virtual string AddUnlockedPackagesOnlyToQueryString(string queryString)
		{
			if (UnlockedPackagesOnly != null)
			{
				// bool.ToString gives "True" or "False", and ToLower turns these into "true" or
				// "false". The other boolean helpers use the same step.
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyUnlockedPackagesOnly, UnlockedPackagesOnly.Value.ToString().ToLower(), true);
			}

			return queryString;
		}



		[DataMember(Name = PropertyExternalIds)]
		public List<string> ExternalIds { get; set; }

		protected virtual string AddExternalIdsToQueryString(string queryString)
		{
			if (ExternalIds != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyExternalIds, ExtensionMethods.ToCommaSeparatedString(ExternalIds), true);
			}

			return queryString;
		}



		[DataMember(Name = PropertyProgramIds)]
		public List<string> ProgramIds { get; set; }

		protected virtual string AddProgramIdsToQueryString(string queryString)
		{
			if (ProgramIds != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyProgramIds, ExtensionMethods.ToCommaSeparatedString(ProgramIds), true);
			}

			return queryString;
		}



		/// <summary>
		/// This literal repeats PropertyMovieRating. If the constant ever changes, change both
		/// together so the serialized name and the query key stay equal.
		/// </summary>
		[DataMember(Name = "fc_MovieRating")]
		public int? MovieRating { get; set; }

		protected virtual string AddMovieRatingToQueryString(string queryString)
		{
			if (MovieRating != null)
			{
				// The nullable is known to be non-null here, so ToString gives the plain digits,
				// the same text as MovieRating.Value.ToString().
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyMovieRating, MovieRating.ToString(), true);
			}

			return queryString;
		}



		[DataMember(Name = "fc_TVRating")]
		public int? TVRating { get; set; }

		protected virtual string AddTVRatingToQueryString(string queryString)
		{
			if (TVRating != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyTVRating, TVRating.ToString(), true);
			}

			return queryString;
		}



		[DataMember(Name = PropertyExcludeExtendedRatingCodes)]
		public List<Fc_Exclude_ExtRatingCode> ExcludeExtendedRatingCodes { get; set; }

		protected virtual string AddExcludeExtendedRatingCodesToQueryString(string queryString)
		{
			if (ExcludeExtendedRatingCodes != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyExcludeExtendedRatingCodes, ExtensionMethods.ToCommaSeparatedString(ExcludeExtendedRatingCodes), true);
			}

			return queryString;
		}



		[DataMember(Name = PropertyLanguage)]
		public string Language { get; set; }

		protected virtual string AddLanguageToQueryString(string queryString)
		{
			if (Language != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyLanguage, Language, true);
			}

			return queryString;
		}



		/// <summary>
		/// This literal repeats PropertyHDCapable. The two are kept as separate strings, so edit
		/// them together.
		/// </summary>
		[DataMember(Name = "fc_HDCapable")]
		public bool? HDCapable { get; set; }

		protected virtual string AddHDCapableToQueryString(string queryString)
		{
			if (HDCapable != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyHDCapable, HDCapable.Value.ToString().ToLower(), true);
			}

			return queryString;
		}



		[DataMember(Name = PropertyResolution)]
		public Fc_Resolution Resolution { get; set; }

		protected virtual string AddResolutionToQueryString(string queryString)
		{
			if (Resolution != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyResolution, Resolution.Name, true);
			}

			return queryString;
		}



		[DataMember(Name = PropertyAiringsCount)]
		public int? AiringsCount { get; set; }

		protected virtual string AddAiringsCountToQueryString(string queryString)
		{
			if (AiringsCount != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyAiringsCount, AiringsCount.ToString(), true);
			}

			return queryString;
		}



		[DataMember(Name = PropertyStartDate)]
		public DateTime? StartDate { get; set; }

		protected virtual string AddStartDateToQueryString(string queryString)
		{
			if (StartDate != null)
			{
				// No time-zone conversion happens in this method. The DateTime, with its Kind,
				// goes straight to TotalMillisecondsSince1970Jan1st, and the returned number is
				// sent as decimal text. EndDate is handled the same way.
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyStartDate, StartDate.Value.TotalMillisecondsSince1970Jan1st().ToString(), true);
			}

			return queryString;
		}



		[DataMember(Name = PropertyEndDate)]
		public DateTime? EndDate { get; set; }

		protected virtual string AddEndDateToQueryString(string queryString)
		{
			if (EndDate != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyEndDate, EndDate.Value.TotalMillisecondsSince1970Jan1st().ToString(), true);
			}

			return queryString;
		}



		[DataMember(Name = PropertyDate)]
		public DateTime? Date { get; set; }

		/// <summary>
		/// Takes the day as given, without conversion to UTC, so the calendar day the caller set is
		/// the day that is sent. The format string contains no culture-specific parts, but the
		/// current culture's calendar still applies.
		/// </summary>
		protected virtual string AddDateToQueryString(string queryString)
		{
			if (Date != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyDate, Date.Value.ToString("yyyy-MM-dd"), true);
			}

			return queryString;
		}



		[DataMember(Name = PropertyRootCategoryId)]
		public string RootCategoryId { get; set; }

		protected virtual string AddRootCategoryIdToQueryString(string queryString)
		{
			if (RootCategoryId != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyRootCategoryId, RootCategoryId, true);
			}

			return queryString;
		}



		[DataMember(Name = PropertyCategoryId)]
		public string CategoryId { get; set; }

		protected virtual string AddCategoryIdToQueryString(string queryString)
		{
			if (CategoryId != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyCategoryId, CategoryId, true);
			}

			return queryString;
		}



		/// <summary>
		/// SeriesId is an int, sent as digits. Compare CategoryId and RootCategoryId, which are
		/// strings and are passed through without change.
		/// </summary>
		[DataMember(Name = PropertySeriesId)]
		public int? SeriesId { get; set; }

		protected virtual string AddSeriesIdToQueryString(string queryString)
		{
			if (SeriesId != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertySeriesId, SeriesId.ToString(), true);
			}

			return queryString;
		}



		[DataMember(Name = PropertyAssetUrl)]
		public string AssetUrl { get; set; }

		protected virtual string AddAssetUrlToQueryString(string queryString)
		{
			if (AssetUrl != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyAssetUrl, AssetUrl, true);
			}

			return queryString;
		}



		[DataMember(Name = PropertyWithEpgMetadata)]
		public bool? WithEpgMetadata { get; set; }

		protected virtual string AddWithEpgMetadataToQueryString(string queryString)
		{
			if (WithEpgMetadata != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyWithEpgMetadata, WithEpgMetadata.Value.ToString().ToLower(), true);
			}

			return queryString;
		}



		[DataMember(Name = PropertyAvailableOn)]
		public Fc_Avail AvailableOn { get; set; }

		protected virtual string AddAvailableOnToQueryString(string queryString)
		{
			if (AvailableOn != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyAvailableOn, AvailableOn.Name, true);
			}

			return queryString;
		}


		[DataMember(Name = PropertyDates)]
		public List<DateTime> Dates { get; set; }

		protected virtual string AddDatesToQueryString(string queryString)
		{
			// Unlike Date, each element is first converted with ToUniversalTime, so the calendar
			// day can shift. A Local or Unspecified value of 00:30 in a zone two hours ahead of
			// UTC becomes 22:30 UTC, so the previous day's text is sent. Values whose Kind is Utc
			// keep their day.
			if (Dates != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyDates, ExtensionMethods.ToCommaSeparatedString(Dates.Select(d => d.ToUniversalTime().ToString("yyyy-MM-dd"))), true);
			}

			return queryString;
		}



		[Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - Search is replaced by Term")]
		[DataMember(Name = PropertySearch)]
		public string Search { get; set; }

		/// <summary>
		/// Writes key q. SearchTerm writes key term, so if both properties are set and both helpers
		/// are called, both keys are sent.
		/// </summary>
		[Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - Search is replaced by Term")]
		protected virtual string AddSearchToQueryString(string queryString)
		{
			if (Search != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertySearch, Search, true);
			}

			return queryString;
		}

		[DataMember(Name = PropertySearchTerm)]
		public string SearchTerm { get; set; }

		protected virtual string AddSearchTermToQueryString(string queryString)
		{
			if (SearchTerm != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertySearchTerm, SearchTerm, true);
			}

			return queryString;
		}



		[DataMember(Name = PropertyIncludeAllRecordings)]
		public bool? IncludeAllRecordings { get; set; }

		protected virtual string AddIncludeAllRecordingsToQueryString(string queryString)
		{
			if (IncludeAllRecordings != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyIncludeAllRecordings, IncludeAllRecordings.Value.ToString().ToLower(), true);
			}

			return queryString;
		}



		[DataMember(Name = PropertyRecorders)]
		public List<string> Recorders { get; set; }

		protected virtual string AddRecordersToQueryString(string queryString)
		{
			if (Recorders != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyRecorders, ExtensionMethods.ToCommaSeparatedString(Recorders), true);
			}

			return queryString;
		}



		[DataMember(Name = PropertyRecommendationType)]
		public Reco_Type RecommendationType { get; set; }

		protected virtual string AddRecommendationTypeToQueryString(string queryString)
		{
			// Sends RecommendationType.Name under reco_type. The same Name pattern applies to
			// Scope, RecordingStatus, ShowcaseType, AvailableOn, Resolution and QueryType.
			if (RecommendationType != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyRecommendationType, RecommendationType.Name, true);
			}

			return queryString;
		}



		[DataMember(Name = PropertyTaste)]
		public string Taste { get; set; }

		protected virtual string AddTasteToQueryString(string queryString)
		{
			if (Taste != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyTaste, Taste, true);
			}

			return queryString;
		}



		[DataMember(Name = PropertyScope)]
		public Fs_Scope Scope { get; set; }

		protected virtual string AddScopeToQueryString(string queryString)
		{
			if (Scope != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyScope, Scope.Name, true);
			}

			return queryString;
		}



		[DataMember(Name = PropertyProfileWizard)]
		public bool? ProfileWizard { get; set; }

		protected virtual string AddProfileWizardToQueryString(string queryString)
		{
			if (ProfileWizard != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyProfileWizard, ProfileWizard.Value.ToString().ToLower(), true);
			}

			return queryString;
		}



		[DataMember(Name = PropertyRecordingStatus)]
		public Fr_Status RecordingStatus { get; set; }

		protected virtual string AddRecordingStatusToQueryString(string queryString)
		{
			if (RecordingStatus != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyRecordingStatus, RecordingStatus.Name, true);
			}

			return queryString;
		}



		public DecorationParameters Decoration { get; set; }

		/// <summary>
		/// No null check here either. Decoration must be set before this is called, and the
		/// DecorationParameters object decides which keys it adds.
		/// </summary>
		protected virtual string AddDecorationToQueryString(string queryString)
		{
			return Decoration.AddToQueryString(queryString);
		}



		[DataMember(Name = PropertyDetailLevel)]
		public int? DetailLevel { get; set; }

		protected virtual string AddDetailLevelToQueryString(string queryString)
		{
			if (DetailLevel != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyDetailLevel, DetailLevel.Value.ToString(), true);
			}

			return queryString;
		}



		[DataMember(Name = PropertyDetailLevelEpgP)]
		public int? DetailLevelEpgP { get; set; }

		protected virtual string AddDetailLevelEpgPToQueryString(string queryString)
		{
			if (DetailLevelEpgP != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyDetailLevelEpgP, DetailLevelEpgP.Value.ToString(), true);
			}

			return queryString;
		}



		[DataMember(Name = PropertyShowCaseType)]
		public Sc_Type ShowcaseType { get; set; }

		protected virtual string AddShowcaseTypeToQueryString(string queryString)
		{
			if (ShowcaseType != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyShowCaseType, ShowcaseType.Name, true);
			}

			return queryString;
		}



		/// <summary>
		/// ulong covers the full unsigned 64-bit range. It is sent as its decimal text, so values
		/// above long.MaxValue still come out as plain digits.
		/// </summary>
		[DataMember(Name = PropertyEpgScheduleId)]
		public ulong? EpgScheduleId { get; set; }

		protected virtual string AddEpgScheduleIdToQueryString(string queryString)
		{
			if (EpgScheduleId != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyEpgScheduleId, EpgScheduleId.Value.ToString(), true);
			}

			return queryString;
		}



		[DataMember(Name = PropertyEpgScheduleIds)]
		public List<ulong> EpgScheduleIds { get; set; }

		protected virtual string AddEpgScheduleIdsToQueryString(string queryString)
		{
			if (EpgScheduleIds != null)
			{
				// The ulong values are converted to strings one by one before joining. For
				// example, ids 5 and 12 go to ToCommaSeparatedString as "5" and "12" and end up as
				// a single value under scheduleIDs.
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyEpgScheduleIds, ExtensionMethods.ToCommaSeparatedString(EpgScheduleIds.Select(e => e.ToString())), true);
			}

			return queryString;
		}

		[DataMember(Name = PropertyTaskId)]
		public int? TaskId { get; set; }

		protected virtual string AddTaskIdToQueryString(string queryString)
		{
			if (TaskId != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyTaskId, TaskId.ToString(), true);
			}

			return queryString;
		}



		[DataMember(Name = PropertyIncludeChannelMetaData)]
		public bool? IncludeChannelMetaData { get; set; }

		/// <summary>
		/// Same pattern as the other boolean helpers, sent under fc_withChannelMetadata, although
		/// the method name lacks the ToQueryString suffix the others have.
		/// </summary>
		protected virtual string AddIncludeChannelMetaData(string queryString)
		{
			if (IncludeChannelMetaData != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyIncludeChannelMetaData, IncludeChannelMetaData.Value.ToString().ToLower(), true);
			}

			return queryString;
		}




		[DataMember(Name = PropertyPassParameters)]
		public string PassParameters { get; set; }

		protected virtual string AddPassParametersToQueryString(string queryString)
		{
			if (PassParameters != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyPassParameters, PassParameters, true);
			}

			return queryString;
		}



		/// <summary>
		/// No helper in this class writes Geolocation to the query string. It only carries a
		/// DataMember name.
		/// </summary>
		[DataMember(Name = PropertyGeolocation)]
		public Geolocation Geolocation { get; set; }



		[DataMember(Name = PropertyAverageRatings)]
		public bool? AverageRatingsRequested { get; set; }

		protected virtual string AddAverageRatingsRequestedToQueryString(string queryString)
		{
			if (AverageRatingsRequested != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyAverageRatings, AverageRatingsRequested.Value.ToString().ToLower(), true);
			}

			return queryString;
		}

		[DataMember(Name = PropertySwLaneId)]
		public string SwLaneId { get; set; }

		protected virtual string AddSwLaneIdToQueryString(string queryString)
		{
			if (SwLaneId != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertySwLaneId, SwLaneId, true);
			}

			return queryString;
		}

		[DataMember(Name = PropertyItemQueryType)]
		public T_QueryType QueryType { get; set; }

		protected virtual string AddQueryTypeToQueryString(string queryString)
		{
			if (QueryType != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyItemQueryType, QueryType.Name, true);
			}

			return queryString;
		}

		[DataMember(Name = PropertyItemQueryName)]
		public string QueryName { get; set; }

		protected virtual string AddQueryNameToQueryString(string queryString)
		{
			if (QueryName != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyItemQueryName, QueryName, true);
			}

			return queryString;
		}


		/// <summary>
		/// Free-form extra parameters. Each key maps to any number of values. This property has no
		/// DataMember attribute.
		/// </summary>
		public IDictionary<string, IEnumerable<string>> QueryParameters { get; set; }

		protected virtual string AddQueryParametersToQueryString(string queryString)
		{
			// A null dictionary leaves the string unchanged. An empty dictionary does the same,
			// because the loop then never runs.
			if (QueryParameters == null)
			{
				return queryString;
			}

			// Keys are visited in the dictionary's enumeration order. Each key's value sequence
			// must be non-null, or the inner foreach throws.
			foreach (KeyValuePair<string, IEnumerable<string>> parameterKeyValuePair in QueryParameters)
			{
				foreach (string parameterValue in parameterKeyValuePair.Value)
				{
					// Each value gets its own AddToQueryString call with the same key, unlike the
					// list properties, which are joined into one value. For example, {"x": ["1",
					// "2"]} makes two calls for x. A key with an empty sequence adds nothing.
					queryString = Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, parameterKeyValuePair.Key, parameterValue, true);
				}
			}

			return queryString;
		}

		[Obsolete("20190318: Use ClientTypeParameter")]
		public string ClientType
		{
			get;
			set;
		}
		/// <summary>
		/// A typed view over the ClientType string. Both members read and write the same stored
		/// value, so setting either one changes the other.
		/// </summary>
		public Fc_ClientType ClientTypeParameter
		{
			get
			{
				// Compares with string.Equals, which is ordinal and case-sensitive. It returns the
				// first Fc_ClientType in Values whose Name matches exactly. If ClientType is null
				// or matches no entry, FirstOrDefault returns null.
				return Fc_ClientType.Values.FirstOrDefault(type => type.Name.Equals(ClientType));
			}
			set
			{
				// Stores only the Name, so reading the property back returns the first member of
				// Values with that name. Assigning null throws, because value.Name is read.
				ClientType = value.Name;
			}
		}

		protected virtual string AddClientTypeToQueryString(string queryString)
		{
			// Sends the raw ClientType string. A name set directly that matches no Fc_ClientType
			// is still sent, even though ClientTypeParameter would read as null.
			if (ClientType != null)
			{
				return Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, PropertyClientType, ClientType, true);
			}

			return queryString;
		}


		public override string ToQueryString()
		{
			// The base string must come first, because each helper only extends the string it is
			// given.
			string queryString = base.ToQueryString();

			// Of all the helpers in this class, only the account id is appended here. Any other
			// parameter reaches the string only if some code calls its helper.
			queryString = AddAccountIdToQueryString(queryString);

			return queryString;
		}
	}
}
