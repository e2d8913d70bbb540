using System;

namespace Bellelin.BTA.Model
{
	//////////////
	//   TIMEFRAME
	//////////////

	/// <summary>
	/// Defins the validity of an asset
	/// </summary>
	public class T_TimeFrame
	{
		/// <summary>
		/// Nothing here enforces Start &lt;= End. The DateTime Kind is kept exactly as it was set.
		/// </summary>
		internal const string PropertyStart = "Start";
		internal const string PropertyEnd = "End";

		/// <summary>
		/// Date and time of the start of the validity
		/// </summary>
		public DateTime Start { get; set; }

		/// <summary>
		/// Date and time of the end of the validity
		/// </summary>
		public DateTime End { get; set; }

	} //-->END CLASS DEFINITION T_TimeFrame
} //-->END NAMESPACE Bellelin.BTA.Model
