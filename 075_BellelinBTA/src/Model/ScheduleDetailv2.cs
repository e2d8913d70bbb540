using System;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// Contains the description of a schedule v2
	/// </summary>
	public class ScheduleDetailv2
	{
		/// <summary>
		/// This section header is internal. Changing the string changes the label every caller
		/// reads or writes for schedule data.
		/// </summary>
		internal const string Header = "SCHEDULE";

		/// <summary>
		/// A unique identifier for this combination of schedule and trail
		/// </summary>
		public ulong ScheduleTrailId { get; set; }

		/// <summary>
		/// A unique identifier for the relationship between a program and its description
		/// </summary>
		public string ProgramReferenceNumber { get; set; }

		/// <summary>
		/// The time the asset/program is scheduled to start airing on the channel.
		/// Combined with the duration the BW knows when this asset/program is scheduled to end airing at the channel.
		/// </summary>
		public DateTime ProgramStartTime { get; set; }

		/// <summary>
		/// The duration of the airing (in minutes)
		/// </summary>
		public int DurationInMinutes { get; set; }

		/// <summary>
		/// The price rate type
		/// </summary>
		/// <remarks>if this equals "PerProgram" then we'll use the PPVPrice from ProgramDetails</remarks>
		public PPVRateType PPVRateType { get; set; }

		/// <summary>
		/// The price in your chosen currency
		/// </summary>
		public float? PPVPrice { get; set; }

		/// <summary>
		/// The external id of the channel
		/// This id should be used by I&amp;SS for Packaging and Distribution purposes as Channel id
		/// </summary>
		public string ChannelExternalId { get; set; }

		/// <summary>
		/// The identifier of the schedule. This attribute provides the ability to uniquely identify a Schedule.
		/// It should be noted that this value is not to see as a secret but purely being a reference
		/// to find occurences of Content Packages. As such, the BW can not recognize an occurence of an asset.
		/// Within a schedule feed, that should be avoided and is invalid.
		/// </summary>
		public ulong ScheduleId { get; set; }

		/// <summary>
		/// Is extended SLA straight from origin required?
		/// </summary>
		public bool? IsCUTVApplicable { get; set; }

		/// <summary>
		/// The text overlay to be displayed based on the UTV standards
		/// </summary>
		public string CUTVFileName { get; set; }

		/// <summary>
		/// Lead time to display the text overlay (expressed in millisecond)
		/// </summary>
		public int? CUTVStartDeltaInMilliseconds { get; set; }

		/// <summary>
		/// Lag time to hide the text overlay (expressed in millisecond)
		/// </summary>
		public int? CUTVStopDeltaInMilliseconds { get; set; }
	} //-->END CLASS DEFINITION ScheduleDetailv2
} //-->END NAMESPACE Bellelin.BTA.Model
