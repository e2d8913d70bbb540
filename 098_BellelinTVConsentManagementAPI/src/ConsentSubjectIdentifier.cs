/*
 * Gives consent subject identifiers one equality path: object.Equals, the == and != operators and
 * the IEquatable interface all call the protected virtual Equals.
 */
namespace Bellelin.TV.ConsentManagement.API
{
    public abstract class ConsentSubjectIdentifier : System.IEquatable<ConsentSubjectIdentifier>
    {
        public override bool Equals(object obj)
        {
            return this.Equals(obj as ConsentSubjectIdentifier);
        }

        public static bool operator ==(ConsentSubjectIdentifier one, ConsentSubjectIdentifier other)
        {
            // A null left side is equal only to another null, and no method is called on it.
            if(one is null)
                return other is null;

            return one.Equals(other);
        }

        public static bool operator !=(ConsentSubjectIdentifier one, ConsentSubjectIdentifier other)
        {
            return !(one == other);
        }

        /// <summary>
        /// By default only the same instance is equal; subclasses override this to compare values.
        /// </summary>
        protected virtual bool Equals(ConsentSubjectIdentifier other)
        {
            return System.Object.ReferenceEquals(this, other);
        }

        bool System.IEquatable<ConsentSubjectIdentifier>.Equals(ConsentSubjectIdentifier other)
        {
            return this.Equals(other);
        }

        /// <summary>
        /// Each subclass must supply a hash that agrees with its Equals override.
        /// </summary>
        public abstract override int GetHashCode();
    }
}
