/*
 * Holds a checksum and an optional date for one available EPG, and the debugger shows the two
 * together.
 */
using System;
using System.Diagnostics;

namespace Bellelin.TVCDN.SDK.Model
{
	[DebuggerDisplay( "CheckSum: {CheckSum}, Date: {Date}" )]
	public class AvailableEPG
	{
		public virtual	string				CheckSum					{ get ; set ; }
		public virtual	DateTime?			Date						{ get ; set ; }
	}
}
