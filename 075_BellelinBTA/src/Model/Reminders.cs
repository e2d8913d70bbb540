/*
 * T_Reminder and T_ReminderWithID carry the same reminder fields, and the second one adds a T_ID.
 * T_Reminders is a list of T_Reminder with a server count stored apart from its Count.
 */
namespace Bellelin.BTA.Model
{
	using System.Collections.Generic;

	public class T_Reminder
	{
		public string ReminderType { get; set; }
		public long MinutesBeforeStart { get; set; }
		public G_AiredProgram_B AiredProgram { get; set; }

		internal const string PropertyReminderType        = "ReminderType";
		/// <summary>
		/// The constant reads MinsBeforeStart while the property is MinutesBeforeStart, so code
		/// matching by field name has to use the constant rather than the property name.
		/// </summary>
		internal const string PropertyMinutesBeforeStart = "MinsBeforeStart";

		public T_Reminder()
		{ }
    }

	public class T_Reminders : List<T_Reminder>
    {
		internal const string PropertyListItem = "Reminder";
		internal const string PropertyCountByServer = "count";

		public int CountByServer { get; set; }

		public T_Reminders()
		{ }

		public T_Reminders(IEnumerable<T_Reminder> collection) : base(collection)
		{ }
	}

	public class T_ReminderWithID
	{
		public T_ID Id { get; set; }
		public string ReminderType { get; set; }
		public long MinutesBeforeStart { get; set; }
		public G_AiredProgram_B AiredProgram { get; set; }

		internal const string PropertyId                 = "ID";
		internal const string PropertyReminderType        = "ReminderType";
		internal const string PropertyMinutesBeforeStart = "MinsBeforeStart";

		public T_ReminderWithID()
		{ }
	}
}
