/*
 * Routes object, interface and operator equality for account identifiers into one protected Equals
 * that subclasses override; each subclass must also supply a hash code.
 */
using System;

namespace Bellelin.TV.Model
{
    public abstract class AccountIdentifier : IEquatable<AccountIdentifier>
    {
        public abstract override int GetHashCode();

        public override bool Equals(object obj) => Equals(obj as AccountIdentifier);
        
        protected virtual bool Equals(AccountIdentifier other) => ReferenceEquals(this, other);

        bool IEquatable<AccountIdentifier>.Equals(AccountIdentifier other) => Equals(other);
        
        public static bool operator ==(AccountIdentifier one, AccountIdentifier other) => 
            one?.Equals(other) ?? (other is null);

        public static bool operator !=(AccountIdentifier one, AccountIdentifier other) => !(one == other);
    }
}
