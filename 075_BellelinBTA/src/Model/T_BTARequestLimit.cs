/*
 * Holds request limits with the XML names they map to. The nullable members let a missing limit be
 * told apart from zero.
 */
using System;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	public class T_BTARequestLimit
	{
		internal const string PropertyHowMany			= "fc_HowMany";
		internal const string PropertyLimit				= "fc_Limit";
		internal const string PropertyExternalIDs		= "fc_ExternalIDs";
		internal const string PropertyProgIDs			= "fc_ProgIDs";
		internal const string PropertyAiringsCount		= "fc_AiringsCount";
		/// <summary>
		/// The whole hyphenated string is a single name, and it goes with the TimeSpan held in
		/// EndDateStartDate.
		/// </summary>
		internal const string PropertyEndDateStartDate	= "fc_EndDate-fc_StartDate";

		public int? HowMany { get; set; }
		public int? Limit { get; set; }
		public string ExternalIds { get; set; }
		public string ProgIds { get; set; }
		public int? AiringsCount { get; set; }
		public TimeSpan? EndDateStartDate { get; set; }
	}
}
