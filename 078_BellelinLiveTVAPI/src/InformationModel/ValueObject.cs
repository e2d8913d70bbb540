/*
 * Wraps a non-null value and bases equality on that value alone. Identifier types derive from it
 * to get value semantics.
 */
using Bellelin.Core;
using System;

namespace Bellelin.LiveTV.API.InformationModel
{
	public class ValueObject<TValueType> : IEquatable<ValueObject<TValueType>> where TValueType : IEquatable<TValueType>
	{
		public ValueObject(TValueType value)
		{
			if (value is null)
				throw new ArgumentNullException(nameof(value));

			Value = value;
		}

		public TValueType Value { get; }

		#region IEquatable<T> Members

		/// <inheritdoc />
		protected virtual bool Equals( ValueObject<TValueType> other )
		{
			var areEqual = false;
			// Only Value is compared, not the runtime type, so AccountIdentifier("a") equals
			// ChannelIdentifier("a").
			if( other != null )
				areEqual = Value.Equals( other.Value );
			return areEqual;
		}

		public override int GetHashCode() => this.GetValueBasedHashCode( Value );

		public override bool Equals( object obj ) => Equals( obj as ValueObject<TValueType> );

		/// <summary>
		/// Forwards to the protected virtual Equals, so overriding that one method changes every
		/// equality path.
		/// </summary>
		bool IEquatable<ValueObject<TValueType>>.Equals( ValueObject<TValueType> other ) => Equals( other );
		#endregion
	}
}
