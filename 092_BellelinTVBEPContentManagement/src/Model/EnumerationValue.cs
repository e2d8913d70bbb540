/*
 * Represents one value of an EnumerationType, holding a display name, an optional BEP value and
 * its type. Values are equal when name, BEP value and type all match, with the type compared by
 * name through its own Equals, and the hash folds the same three members together.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.TV.BEPContentManagement.Model
{
	public class EnumerationValue : IEquatable<EnumerationValue>
	{
		internal EnumerationValue(EnumerationType type, string name, string bepValue)
		{
			Type = type ?? throw new ArgumentNullException(nameof(type));
			Name = name ?? throw new ArgumentNullException(nameof(name));
			// BEPValue is not checked, so it may be null; two null BEP values compare equal with
			// ==.
			BEPValue = bepValue;
		}

		public static bool operator ==(EnumerationValue lhs, EnumerationValue rhs)
		{
			return Object.Equals(lhs, rhs);
		}

		public static bool operator !=(EnumerationValue lhs, EnumerationValue rhs)
		{
			return !(lhs == rhs);
		}

		protected virtual bool Equals(EnumerationValue other)
		{
			return ReferenceEquals(this, other) || (!ReferenceEquals(other, null) && Name == other.Name && BEPValue == other.BEPValue && Type.Equals(other.Type));
		}

		public string Name { get; }

		internal string BEPValue { get; }

		public EnumerationType Type { get; }

		public override bool Equals(object obj)
		{
			return Equals(obj as EnumerationValue);
		}

		public override int GetHashCode()
		{
			// unchecked lets the multiply-and-add steps wrap on overflow instead of throwing in a
			// checked build.
			unchecked
			{
				var hashCode = 1623071676;
				hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Name);
				hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(BEPValue);
				hashCode = hashCode * -1521134295 + EqualityComparer<EnumerationType>.Default.GetHashCode(Type);
				return hashCode;
			}
		}

		bool IEquatable<EnumerationValue>.Equals(EnumerationValue other)
		{
			return Equals(other);
		}
	}
}
