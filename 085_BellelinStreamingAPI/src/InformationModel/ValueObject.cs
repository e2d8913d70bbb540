using System;
using Bellelin.Core;

namespace Bellelin.Streaming.API.InformationModel
{
    /// <summary>
    /// A value object for safe transport of identification or password values.
    /// </summary>
    /// <typeparam name="TValueType">Specifies the type of the value that needs to be carried.</typeparam>
    public class ValueObject<TValueType> : IEquatable<ValueObject<TValueType>> where TValueType : IEquatable<TValueType>
    {
        /// <summary>
        /// Gets the value of this <see cref="ValueObject{TValueType}"/> instance.
        /// </summary>
        public TValueType Value { get; }

        /// <summary>
        /// Initializes this <see cref="ValueObject{TValueType}"/> instance.
        /// </summary>
        /// <param name="value">Contains the value this instance may encapsulate.</param>
        public ValueObject(TValueType value)
        {
            // The cast to object lets the null check compile for any TValueType. A value type
            // never matches, so only null references throw here.
            if ((object)value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            this.Value = value;
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current
        /// object.
        /// </summary>
        /// <param name="other">The object to compare with the current object.</param>
        /// <returns>true if the object is equal to the current instance; otherwise, false.</returns>
        protected virtual bool Equals(ValueObject<TValueType> other)
        {
            bool areEqual = false;

            if (other != null)
            {
                // Value is never null after construction, so this call cannot throw on this side.
                // A null other simply yields false.
                areEqual = this.Value.Equals(other.Value);
            }

            return areEqual;
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current
        /// object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the object is equal to the current instance; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as ValueObject<TValueType>);
        }

        /// <summary>
        /// Gets the hash code of the object.
        /// </summary>
        /// <returns>Value based hash code of this <see cref="ValueObject{TValueType}"/> object instance.</returns>
        public override int GetHashCode()
        {
            // The hash is built from Value alone, so two instances holding equal values hash
            // alike, as Equals requires.
            return this.GetValueBasedHashCode(this.Value);
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current
        /// object.
        /// </summary>
        /// <param name="other">The object to compare with the current <see cref="ValueObject{T}"/> object.</param>
        /// <returns>true if the object is equal to the current instance; otherwise, false.</returns>
        bool IEquatable<ValueObject<TValueType>>.Equals(ValueObject<TValueType> other)
        {
            // The interface method forwards to the protected virtual Equals, so a subclass changes
            // the comparison in one place.
            return Equals(other);
        }
    }
}
