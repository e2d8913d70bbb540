/*
 * Describes a named parameter whose type is an EnumerationType and whose default is an
 * EnumerationValue of that type. The constructor requires all three to be present and the default
 * to belong to the declared type. Equality and hashing then combine name, type and default value,
 * in the same pattern as EnumerationValue.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.TV.BEPContentManagement.Model
{
	public class Parameter : IEquatable<Parameter>
	{
		internal Parameter(string name, EnumerationType type, EnumerationValue defaultValue)
		{
			Name = name ?? throw new ArgumentNullException(nameof(name));
			Type = type ?? throw new ArgumentNullException(nameof(type));
			DefaultValue = defaultValue ?? throw new ArgumentNullException(nameof(defaultValue));

			// The types are matched by Name, which is how EnumerationType defines equality; for
			// example a type named Size with a default whose type is named Color throws
			// ArgumentException.
			if (type.Name != defaultValue.Type.Name)
			{
				throw new ArgumentException("The defaultValue is of a different type than type.", nameof(defaultValue));
			}

			DefaultValue = defaultValue;
		}

		public static bool operator ==(Parameter lhs, Parameter rhs)
		{
			return Object.Equals(lhs, rhs);
		}

		public static bool operator !=(Parameter lhs, Parameter rhs)
		{
			return !(lhs == rhs);
		}

		protected virtual bool Equals(Parameter other)
		{
			return ReferenceEquals(this, other) || (!ReferenceEquals(other, null) && Name == other.Name && Type.Equals(other.Type) && DefaultValue.Equals(other.DefaultValue));
		}

		public string Name { get; }

		public EnumerationType Type { get; }

		public EnumerationValue DefaultValue { get; }

		public override bool Equals(object obj)
		{
			return Equals(obj as Parameter);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				var hashCode = 1097037946;
				hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Name);
				hashCode = hashCode * -1521134295 + EqualityComparer<EnumerationType>.Default.GetHashCode(Type);
				hashCode = hashCode * -1521134295 + EqualityComparer<EnumerationValue>.Default.GetHashCode(DefaultValue);
				return hashCode;
			}
		}

		bool IEquatable<Parameter>.Equals(Parameter other)
		{
			return Equals(other);
		}
	}
}
