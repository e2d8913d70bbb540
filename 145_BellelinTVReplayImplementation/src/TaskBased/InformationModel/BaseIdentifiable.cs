/*
 * Abstract base that gives identity-based equality: two instances are equal when their identifiers
 * are equal, and the hash code is the identifier's, so equality and hashing stay consistent for
 * subclasses.
 */
using System;
using Bellelin.Core.Identification;

namespace Bellelin.TVReplay.Implementation.TaskBased.InformationModel
{
    public abstract class BaseIdentifiable<TIdentifier>
        : IIdentifiable<TIdentifier>
        , IEquatable<TIdentifier>
        , IEquatable<BaseIdentifiable<TIdentifier>>
    {
        public BaseIdentifiable( TIdentifier identifier )
        {
            // Rejecting null keeps Id non-null, so Equals, IsIdentifiedBy and GetHashCode can call
            // it without checks.
            if ( identifier == null )
            {
                throw new ArgumentNullException( "identifier" );
            }

            Id = identifier;
        }

        protected virtual TIdentifier Id { get; }

        public virtual Boolean IsIdentifiedBy( TIdentifier other )
        {
            return Id.Equals( other );
        }

        /// <summary>
        /// The runtime type is not compared, so two different subclasses with equal identifiers
        /// count as equal.
        /// </summary>
        protected virtual Boolean Equals( BaseIdentifiable<TIdentifier> other )
        {
            if ( other == null )
            {
                return false;
            }

            return Id.Equals( other.Id );
        }

        public override Boolean Equals( Object obj )
        {
            return Equals( obj as BaseIdentifiable<TIdentifier> );
        }

        public override Int32 GetHashCode()
        {
            return Id.GetHashCode();
        }

        TIdentifier IIdentifiable<TIdentifier>.Id => Id;

        /// <summary>
        /// Lets an instance be compared directly with a bare identifier value.
        /// </summary>
        Boolean IEquatable<TIdentifier>.Equals( TIdentifier other )
        {
            return IsIdentifiedBy( other );
        }

        Boolean IEquatable<BaseIdentifiable<TIdentifier>>.Equals( BaseIdentifiable<TIdentifier> other )
        {
            return Equals( other );
        }
    }
}
