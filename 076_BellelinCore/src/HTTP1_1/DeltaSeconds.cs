/*
 * Holds a count of seconds, and values above Int32.MaxValue, such as 2147483648, count as
 * infinity.
 */
using System;

namespace Bellelin.Core.HTTP1_1
{
	public class DeltaSeconds
	{
		public virtual UInt32 Value { get; set; }

		public virtual Boolean IsInfinity {
			get {
				return (this.Value > Int32.MaxValue);
			}
		}
	}
}
