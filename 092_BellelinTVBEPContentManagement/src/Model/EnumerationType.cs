/*
 * Represents a named enumeration type whose identity is its name alone: equality, both operators
 * and the hash all derive from Name, which the constructor forbids to be null.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.TV.BEPContentManagement.Model
{
	public class EnumerationType : IEquatable<EnumerationType>
	{
		internal EnumerationType(string name)
		{
			Name = name ?? throw new ArgumentNullException(nameof(name));
		}

		public static bool operator ==(EnumerationType lhs, EnumerationType rhs)
		{
			// Object.Equals returns true for two nulls or the same reference, false when only one
			// side is null, and otherwise calls the virtual Equals(object) below.
			return Object.Equals(lhs, rhs);
		}

		public static bool operator !=(EnumerationType lhs, EnumerationType rhs)
		{
			return !(lhs == rhs);
		}

		protected virtual bool Equals(EnumerationType other)
		{
			return ReferenceEquals(this, other) || (!ReferenceEquals(other, null) && Name == other.Name);
		}

		public string Name { get; }

		public override bool Equals(object obj)
		{
			return Equals(obj as EnumerationType);
		}

		public override int GetHashCode()
		{
			return 539060726 + EqualityComparer<string>.Default.GetHashCode(Name);
		}

		bool IEquatable<EnumerationType>.Equals(EnumerationType other)
		{
			return Equals(other);
		}
	}
}
