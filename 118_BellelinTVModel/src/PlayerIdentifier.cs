/*
 * Gives player identifiers a single equality decision point in the protected Equals, defaulting to
 * reference identity, with GetHashCode left for each subclass.
 */
using System;

namespace Bellelin.TV.Model
{
    public abstract class PlayerIdentifier : IEquatable<PlayerIdentifier>
    {
        public abstract override int GetHashCode();

        public override bool Equals(object obj) => Equals(obj as PlayerIdentifier);
        
        protected virtual bool Equals(PlayerIdentifier other) => ReferenceEquals(this, other);

        /// <summary>
        /// Explicit implementation, so typed IEquatable callers reach the same overridable
        /// comparison.
        /// </summary>
        bool IEquatable<PlayerIdentifier>.Equals(PlayerIdentifier other) => Equals(other);
        
        public static bool operator ==(PlayerIdentifier one, PlayerIdentifier other) => 
            one?.Equals(other) ?? (other is null);

        public static bool operator !=(PlayerIdentifier one, PlayerIdentifier other) => !(one == other);
    }
}
