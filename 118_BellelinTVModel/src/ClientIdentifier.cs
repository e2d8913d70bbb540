/*
 * Client identifiers share one equality rule: whatever the protected Equals decides is used by
 * every comparison entry point, and subclasses must also define GetHashCode.
 */
using System;

namespace Bellelin.TV.Model
{
    public abstract class ClientIdentifier : IEquatable<ClientIdentifier>
    {
        public abstract override int GetHashCode();

        public override bool Equals(object obj) => Equals(obj as ClientIdentifier);
        
        protected virtual bool Equals(ClientIdentifier other) => ReferenceEquals(this, other);

        bool IEquatable<ClientIdentifier>.Equals(ClientIdentifier other) => Equals(other);
        
        public static bool operator ==(ClientIdentifier one, ClientIdentifier other) => 
            one?.Equals(other) ?? (other is null);

        /// <summary>
        /// Negates ==, so null handling matches: two nulls are not unequal.
        /// </summary>
        public static bool operator !=(ClientIdentifier one, ClientIdentifier other) => !(one == other);
    }
}
