/*
 * Base for broadcast identifiers whose equality, by default reference identity, is decided by a
 * single overridable Equals that every other comparison path calls.
 */
using System;

namespace Bellelin.TV.Model
{
    public abstract class BroadcastIdentifier : IEquatable<BroadcastIdentifier>
    {
        public abstract override int GetHashCode();

        /// <summary>
        /// The as cast makes a non-broadcast object null, giving false by default.
        /// </summary>
        public override bool Equals(object obj) => Equals(obj as BroadcastIdentifier);
        
        protected virtual bool Equals(BroadcastIdentifier other) => ReferenceEquals(this, other);

        bool IEquatable<BroadcastIdentifier>.Equals(BroadcastIdentifier other) => Equals(other);

        public static bool operator ==(BroadcastIdentifier one, BroadcastIdentifier other) => 
            one?.Equals(other) ?? (other is null);

        public static bool operator !=(BroadcastIdentifier one, BroadcastIdentifier other) => !(one == other);
    }
}
