/*
 * Station identifiers compare through one protected Equals that all public comparison paths call;
 * by default only the same instance is equal, and subclasses provide hashing.
 */
using System;

namespace Bellelin.TV.Model
{
    public abstract class StationIdentifier : IEquatable<StationIdentifier>
    {
        public abstract override int GetHashCode();

        public override bool Equals(object obj) => Equals(obj as StationIdentifier);
        
        /// <summary>
        /// A null argument returns false here, since this is never null.
        /// </summary>
        protected virtual bool Equals(StationIdentifier other) => ReferenceEquals(this, other);

        bool IEquatable<StationIdentifier>.Equals(StationIdentifier other) => Equals(other);
        
        public static bool operator ==(StationIdentifier one, StationIdentifier other) => 
            one?.Equals(other) ?? (other is null);

        public static bool operator !=(StationIdentifier one, StationIdentifier other) => !(one == other);
    }
}
