namespace Bellelin.Core.DDD
{
    using System;

    /// <summary>
    ///  Base class for all ValueObject implementations.
    /// </summary>
    public class ValueObject<TValueType> : IEquatable<ValueObject<TValueType>>
        where TValueType : IEquatable<TValueType>
    {
        /// <summary>
        ///  Initializes a new instance of the <see cref="ValueObject{TValueType}"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <exception cref="System.ArgumentNullException">value is null.</exception>
        public ValueObject(TValueType value)
        {
            // ReSharper disable once CompareNonConstrainedGenericWithNull
            if (value == null)
            {
                // An unconstrained generic compared with null is never null for a struct type, so
                // only reference-type values can reach this throw.
                throw new ArgumentNullException(nameof(value));
            }

            // Value is non-null from here on, which is why Equals calls Value.Equals without a
            // null check.
            this.Value = value;
        }

        /// <summary>
        ///  Gets the underlying value of this value object.
        /// </summary>
        /// <value>The value.</value>
        public TValueType Value { get; }

        /// <summary>
        ///  Determines whether the specified <see cref="System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.</returns>
        protected bool Equals(ValueObject<TValueType> other)
        {
            var otherValues = false;
            if (other != null)
            {
                // Only Value is compared, not the runtime type, so two derived classes sharing
                // TValueType and an equal value compare equal.
                otherValues = this.Value.Equals(other.Value);
            }

            return otherValues;
        }

        /// <summary>
        ///  Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object  is equal to the current object; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            // A null or differently typed obj becomes null through as and so yields false.
            return this.Equals(obj as ValueObject<TValueType>);
        }

        /// <summary>
        ///  Returns a hash code for this instance.
        /// </summary>
        /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures such as a hash table.</returns>
        public override int GetHashCode()
        {
            // Only Value is passed, the same field Equals compares.
            return this.GetValueBasedHashCode(new object[]
            {
                this.Value
            });
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>
        /// true if the current object is equal to the <paramref name="other" /> parameter; otherwise, false.
        /// </returns>
        bool IEquatable<ValueObject<TValueType>>.Equals(ValueObject<TValueType> other)
        {
            return this.Equals(other);
        }
    }
}
