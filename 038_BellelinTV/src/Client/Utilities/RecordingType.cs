using System;

namespace Bellelin.TV.Client.Utilities
{
	/// <summary>
	/// Combinable recording states with no zero member; All is the union of the three, 7.
	/// </summary>
	[Flags]
	public enum RecordingType
	{
		Completed           = 1 << 0,      // =   1
		Ongoing             = 1 << 1,      // =   2
		Planned             = 1 << 2,      // =   4
		All                 = 1|2|4        // =   7
	}
}
