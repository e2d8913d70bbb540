using System;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// Contains the description of a schedule
	/// </summary>
	public class ScheduleDetail
	{
		/// <summary>
		/// A unique identifier for this channel
		/// This element is deprecated for uBDL v7.0 but is kept for backward compatibility
		/// </summary>
		public string ChannelReferenceNumber { get; set; }

		/// <summary>
		/// A unique identifier for the reference of this program
		/// </summary>
		public string ProgramReferenceNumber { get; set; }

		/// <summary>
		/// The time of the airing
		/// </summary>
		public DateTime ProgramStartTime { get; set; }

		/// <summary>
		/// The duration of the airing (in minutes)
		/// </summary>
		public int DurationInMinutes { get; set; }

		/// <summary>
		/// This attribute is a list of free text that can be used to depict a program.
		/// This attribute 'Qualifier1' can be set to contain an unique airing
		/// identification number if the programs are uniquely possesed per
		/// airing. The airing identification numer will then be returned with
		/// each key OCFeatureResponse as the key AssetId with the rest of the
		/// program data merged with teh OCFeatureResponse. Each number within
		/// this attribute must be unique per airing and must be consistent
		/// between airings jobs.
		/// </summary>
		public List<string> Qualifier1 { get; set; }

		/// <summary>
		/// This attribute is a list of free text that can be used to depict a program.
		/// This attribute 'Qualifier2' can be set to contain an unique airing
		/// identification number if the programs are uniquely possesed per
		/// airing. The airing identification numer will then be returned with
		/// each key OCFeatureResponse as the key AssetId with the rest of the
		/// program data merged with teh OCFeatureResponse. Each number within
		/// this attribute must be unique per airing and must be consistent
		/// between airings jobs.
		/// </summary>
		public List<string> Qualifier2 { get; set; }

		/// <summary>
		/// This attribute is a list of free text that can be used to depict a program.
		/// This attribute 'Qualifier3' can be set to contain an unique airing
		/// identification number if the programs are uniquely possesed per
		/// airing. The airing identification numer will then be returned with
		/// each key OCFeatureResponse as the key AssetId with the rest of the
		/// program data merged with teh OCFeatureResponse. Each number within
		/// this attribute must be unique per airing and must be consistent
		/// between airings jobs.
		/// </summary>
		public List<string> Qualifier3 { get; set; }

		/// <summary>
		/// This attribute is a list of free text that can be used to depict a program.
		/// This attribute 'Qualifier4' can be set to contain an unique airing
		/// identification number if the programs are uniquely possesed per
		/// airing. The airing identification numer will then be returned with
		/// each key OCFeatureResponse as the key AssetId with the rest of the
		/// program data merged with teh OCFeatureResponse. Each number within
		/// this attribute must be unique per airing and must be consistent
		/// between airings jobs.
		/// </summary>
		public List<string> Qualifier4 { get; set; }

		/// <summary>
		/// This attribute is a list of free text that can be used to depict a program.
		/// This attribute 'Qualifier5' can be set to contain an unique airing
		/// identification number if the programs are uniquely possesed per
		/// airing. The airing identification numer will then be returned with
		/// each key OCFeatureResponse as the key AssetId with the rest of the
		/// program data merged with teh OCFeatureResponse. Each number within
		/// this attribute must be unique per airing and must be consistent
		/// between airings jobs.
		/// </summary>
		public List<string> Qualifier5 { get; set; }

		/// <summary>
		/// The price rate type (depracated in uBDL v7.0)
		/// </summary>
		public PPVRateType PPVRateType { get; set; }

		/// <summary>
		/// The price in your chosen currency (depracated in uBDL v7.0)
		/// </summary>
		public float? PPVPrice { get; set; }

		/// <summary>
		/// The list of protection scheme codes that are related to this program
		/// </summary>
		public List<string> ProtectionSchemeCodes { get; set; }

		/// <summary>
		/// Is this value representative of private programming?
		/// </summary>
		public string Empty { get; set; }

		/// <summary>
		/// A unique identifier for this channel (v7.0 and higher), use this if you work with identifiers
		/// </summary>
		public string ChannelId { get; set; }

		/// <summary>
		/// Is extended SLA straight from origin required?
		/// </summary>
		public bool? IsCUTVApplicable { get; set; }

		/// <summary>
		/// The text overlay to be displayed based on the UTV standards
		/// </summary>
		public string CUTVFileName { get; set; }

		/// <summary>
		/// The lead time to display the text overlay
		/// </summary>
		public int? CUTVStartDeltaInMilliseconds { get; set; }

		/// <summary>
		/// The is for the schedule identifier (use this since BTV7.0) (v7.0 and higher)
		/// </summary>
		public ulong? ScheduleId { get; set; }

		/// <summary>
		/// the id of this trail (use this since BTV 7.0) (v7.0 and higher)
		/// </summary>
		public ulong? TrailId { get; set; }

		/// <summary>
		/// The lag time to hide the text overlay (based on the UTV standards)
		/// </summary>
		public int? CUTVStopDeltaInMilliseconds { get; set; }
	} //-->END CLASS DEFINITION ScheduleDetail
} //-->END NAMESPACE Bellelin.BTA.Model
