/*
 * A closed set of three link targets, Undefined, Blank and Self, compared by string value; the
 * private constructor keeps these static fields the only instances.
 */
using System;

namespace Bellelin.TV.Client.Models
{
	public sealed class LinkTarget
	{
		public static readonly LinkTarget Undefined = new LinkTarget("Undefined");
		public static readonly LinkTarget Blank = new LinkTarget("_blank");
		public static readonly LinkTarget Self = new LinkTarget("_self");

		private LinkTarget(string value)
		{
			this.Value = value;
		}

		internal string Value { get; }

		public override bool Equals(Object other)
		{
			return other is LinkTarget typ && this.Value == typ.Value;
		}

		public override int GetHashCode()
		{
			return this.Value.GetHashCode();
		}

		/// <summary>
		/// Two nulls compare equal and a null left operand is unequal; otherwise Equals decides,
		/// returning false for a null right operand.
		/// </summary>
		public static bool operator ==(LinkTarget a, LinkTarget b)
		{
			if ((object)a == null && (object)b == null)
			{
				return true;
			}
			if ((object)a == null)
			{
				return false;
			}

			// Return true if the fields match:
			return a.Equals(b);
		}

		public static bool operator !=(LinkTarget a, LinkTarget b)
		{
			return !(a == b);
		}
	}
}
