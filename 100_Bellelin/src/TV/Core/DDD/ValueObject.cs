/*
 * Wraps a single non-null value so that instances compare equal whenever their wrapped values are
 * equal.
 */
using System;
using Bellelin.Core;

namespace Bellelin.TV.Core.DDD
{
    public class ValueObject<TValueType> : IEquatable<ValueObject<TValueType>>
        where TValueType : IEquatable<TValueType>
    {
        public ValueObject(TValueType value)
        {
            // For value-type arguments this test can never be true.
            if (value is null) throw new ArgumentNullException(nameof(value));
            Value = value;
        }

        public TValueType Value { get; }

        protected bool Equals(ValueObject<TValueType> other)
        {
            var result = false;
            // A null argument yields false instead of throwing.
            if (other != null)
            {
                result = Value.Equals(other.Value);
            }

            return result;
        }

        public override bool Equals(object obj)
        {
            // Objects of any other type, including a different TValueType, become null here and so
            // compare unequal.
            return Equals(obj as ValueObject<TValueType>);
        }

        public override int GetHashCode()
        {
            return this.GetValueBasedHashCode(Value);
        }

        /// <summary>
        /// The explicit interface member forwards to the protected comparison.
        /// </summary>
        bool IEquatable<ValueObject<TValueType>>.Equals(ValueObject<TValueType> other)
        {
            return Equals(other);
        }
    }
}
