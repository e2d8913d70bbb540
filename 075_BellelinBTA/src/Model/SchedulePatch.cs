using System;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// Describes a program schedule patch
	/// </summary>
	public class SchedulePatch
	{
		/// <summary>
		/// Describes the type of patch
		/// </summary>
		public SchedulePatchType Type { get; set; }

		/// <summary>
		/// The id of the old schedule detail to update/delete
		/// </summary>
		public ulong OldScheduleId { get; set; }

		/// <summary>
		/// The id of the schedule detail to update/add (optional)
		/// </summary>
		public ulong NewScheduleId { get; set; }

		/// <summary>
		/// The timestamp of the schedule detail to delete (optional)
		/// </summary>
		public DateTime Timestamp { get; set; }

		/// <summary>
		/// The schedule detail to update or add
		/// </summary>
		public ScheduleDetail Detail { get; set; }
	} //-->END CLASS DEFINITION SchedulePatch
} //-->END NAMESPACE Bellelin.BTA.Model
