using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// Type of the patch
	/// </summary>
	[DebuggerDisplay("{Name}")]
	public sealed class SchedulePatchType
	{
		/// <summary>
		/// The constructor is private and equality is by reference. Values differ only by case:
		/// "ds" deletes one schedule and "Ds" deletes all of them. Any lookup by Value must
		/// therefore be case-sensitive.
		/// </summary>
		private SchedulePatchType(string name, string value)
		{
			this.Name = name ?? throw new ArgumentNullException(nameof(name));
			this.Value = value ?? throw new ArgumentNullException(nameof(value));
		}

		/// <summary>
		/// Contains the undefined value
		/// </summary>
		public static readonly SchedulePatchType Undefined = null;

		/// <summary>
		/// Describes a changed airing of a program
		/// </summary>
		public static readonly SchedulePatchType ChangeScheduleAiring = new SchedulePatchType("ChangeScheduleAiring", "csa");

		/// <summary>
		/// Describes a changed program of a schedule
		/// </summary>
		public static readonly SchedulePatchType ChangeScheduleProgram = new SchedulePatchType("ChangeScheduleProgram", "csp");

		// ReSharper disable once StringLiteralTypo
		/// <summary>
		/// Describes a changed program and/or airing of a schedule
		/// </summary>
		public static readonly SchedulePatchType ChangeScheduleFull = new SchedulePatchType("ChangeScheduleFull", "csf");

		/// <summary>
		/// Describes a new schedule
		/// </summary>
		public static readonly SchedulePatchType AddSchedule = new SchedulePatchType("AddSchedule", "as");

		/// <summary>
		/// Describes a deleted schedule
		/// </summary>
		public static readonly SchedulePatchType DeleteSchedule = new SchedulePatchType("DeleteSchedule", "ds");

		/// <summary>
		/// Describes a deletion of all schedules
		/// </summary>
		public static readonly SchedulePatchType DeleteAllSchedules = new SchedulePatchType("DeleteAllSchedules", "Ds");

		/// <summary>
		/// Lists all the possible values
		/// </summary>
		public static readonly IEnumerable<SchedulePatchType> Values = new List<SchedulePatchType>
		{
			ChangeScheduleAiring, ChangeScheduleProgram, ChangeScheduleFull, AddSchedule, DeleteSchedule, DeleteAllSchedules
		}.AsReadOnly();


		/// <summary>
		/// Value holds the case-sensitive short code. Lowercasing it would turn DeleteAllSchedules
		/// into DeleteSchedule.
		/// </summary>
		internal string Value { get; }

		/// <summary>
		/// Gets the name
		/// </summary>
		public string Name { get; }

		/// <inheritdoc />
		public override string ToString() => nameof(SchedulePatchType) + "." + Name;
	} //-->END CLASS DEFINITION
} //-->END NAMESPACE Bellelin.BTA.Model
