/*
 * Check-in variant of BaseSocialFrom that carries one T_Checkin_Item; PropertyCheckInItem gives
 * its text name.
 */
using System;

namespace Bellelin.BTA.Model
{
	[Obsolete("2018/11/14 - Deprecated in v5.2.2")]
	public class T_Checkin_From : BaseSocialFrom
	{
		internal const string PropertyCheckInItem = "Checkin";

		public T_Checkin_Item CheckInItem { get; set; }
	}
}
