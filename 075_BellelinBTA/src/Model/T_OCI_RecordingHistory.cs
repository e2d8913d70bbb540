using System;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
	public class T_OCI_RecordingHistory : List<T_OCI_Recording>
	{
		internal const string PropertyListItem = "Recording";
		/// <summary>
		/// The lower-case "subscriberid" is a property of the history list itself, separate from
		/// its Recording items.
		/// </summary>
		internal const string PropertySubscriberId = "subscriberid";
		
		/// <summary>
		/// Values from the reply above Int32.MaxValue do not fit in this int.
		/// </summary>
		public int SubscriberId { get; set; } // OCI defines them as Int64 but we use Int32 anyway
	}
}
