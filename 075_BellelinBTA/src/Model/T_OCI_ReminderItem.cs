/*
 * Describes one reminder with these parts: integer ids for the reminder, its channel and a real
 * channel, a program reference string, a start time, and a lead time in minutes.
 */
using System;

namespace Bellelin.BTA.Model
{
	public class T_OCI_ReminderItem
	{
		internal const string PropertyReminderId = "ReminderID";
		internal const string PropertyReminderType = "ReminderType";
		internal const string PropertyChannelId = "ChannelID";
		internal const string PropertyProgramReferenceNumber = "ProgRefNo";
		/// <summary>
		/// Spelled Starttime with a lowercase t, unlike the property name.
		/// </summary>
		internal const string PropertyStartTime = "Starttime";
		internal const string PropertyMinutesBeforeStart = "MinsBeforeStart";
		internal const string PropertyRealChannelId = "RealChannelID";
		
		public int ReminderId { get; set; }
		
		public string ReminderType { get; set; }
		
		public int ChannelId { get; set; }
		
		public string ProgramReferenceNumber { get; set; }
		
		public DateTime StartTime { get; set; }
		
		/// <summary>
		/// A double, so fractional lead times such as 2.5 minutes can be held.
		/// </summary>
		public double MinutesBeforeStart { get; set; }
		
		public int RealChannelId { get; set; }
	}
}
