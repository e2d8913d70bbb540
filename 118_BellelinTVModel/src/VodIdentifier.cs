/*
 * Vod identifiers get one overridable equality rule shared by Equals(object), IEquatable and both
 * operators; each subclass must define GetHashCode.
 */
using System;

namespace Bellelin.TV.Model
{
    public abstract class VodIdentifier : IEquatable<VodIdentifier>
    {
        public abstract override int GetHashCode();

        public override bool Equals(object obj) => Equals(obj as VodIdentifier);
        
        protected virtual bool Equals(VodIdentifier other) => ReferenceEquals(this, other);

        bool IEquatable<VodIdentifier>.Equals(VodIdentifier other) => Equals(other);
        
        /// <summary>
        /// The null-conditional call keeps a null left operand from throwing.
        /// </summary>
        public static bool operator ==(VodIdentifier one, VodIdentifier other) => 
            one?.Equals(other) ?? (other is null);

        public static bool operator !=(VodIdentifier one, VodIdentifier other) => !(one == other);
    }
}
