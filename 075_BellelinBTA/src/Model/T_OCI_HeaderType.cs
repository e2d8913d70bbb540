/*
 * Holds a message header: an integer id, display and validity times, a target page string and an
 * unsigned delay that cannot go negative. Constants give each field's name.
 */
using System;

namespace Bellelin.BTA.Model
{
	public class T_OCI_HeaderType
	{
		internal const string PropertyMessageId = "MessageID";
		internal const string PropertyDisplayTime = "DisplayTime";
		internal const string PropertyValidityTime = "ValidityTime";
		internal const string PropertyTargetUIPage = "TargetUIPage";
		internal const string PropertyMaxDelay = "MaxDelay";
		
		public int MessageId { get; set; }
		
		public DateTime DisplayTime { get; set; }
		
		public DateTime ValidityTime { get; set; }
		
		public string TargetUIPage { get; set; }
		
		public uint MaxDelay { get; set; }
	}
}
