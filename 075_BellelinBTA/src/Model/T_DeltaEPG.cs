using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// T_DeltaEPG
	/// If any post addition has occurred for existing configuration values, each PostDeltaEPGItem object will be children to the parent T_DeltaEPG object.
	/// </summary>
	public class T_DeltaEPG
	{
		/// <summary>
		/// ProgramPatch, <see cref="ProgramPatches"/>
		/// </summary>
		public const string PropertyProgramPatch = "ProgramPatch";
		/// <summary>
		/// SchedulePatch, <see cref="SchedulePatches"/>
		/// </summary>
		public const string PropertySchedulePatch = "SchedulePatch";
		/// <summary>
		/// Version, <see cref="Version"/>
		/// </summary>
		public const string PropertyVersion = "Version";
		/// <summary>
		/// "\n"
		/// </summary>
		public const string DataHeaderProgram = "\n";
		/// <summary>
		/// "\n"
		/// </summary>
		public const string DataHeaderSchedule = "\n";

		/// <summary>
		/// Defines any changes to a program. There can be a delta change to a program has occurred at some point in time, 
		/// in which any clients appeasing to that optimize delta request will have the values populated as defined in the "ProgramPatchType" 
		/// element.
		/// </summary>
		[DataMember(Name = PropertyProgramPatch)]
		public List<ProgramPatch> ProgramPatches { get; set; }

		/// <summary>
		/// Defines any change to schedule.  There can be a delta change to a schedule has occurred at some point in time, 
		/// in which any clients appeasing to that optimize delta request will have the values populated as defined in the
		/// "SchedulePatchType" element.
		/// </summary>
		[DataMember(Name = PropertySchedulePatch)]
		public List<SchedulePatch> SchedulePatches { get; set; }

		/// <summary>
		/// Version based off of the StorageService DocumentVersion value
		/// </summary>
		[DataMember(Name = PropertyVersion)]
		public ulong Version { get; set; }
	}
}
