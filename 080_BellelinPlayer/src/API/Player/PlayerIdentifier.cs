/*
 * Wraps a player id string so that two identifiers are equal when their strings match. Hashing
 * uses the same string, which keeps it consistent with Equals.
 */
using System;

namespace Bellelin.Player.API.Player
{
    public class PlayerIdentifier
    {
        private readonly string _Id;

        public PlayerIdentifier(string id)
        {
            _Id = id ?? throw new ArgumentNullException(nameof(id));
        }

        public override bool Equals(object obj)
        {
            var id = obj as PlayerIdentifier;
            // The cast tests for null by reference, bypassing the overloaded operator. The strings
            // then compare by ordinal value.
            return (object)id != null && id._Id == _Id;
        }

        public override int GetHashCode()
        {
            return _Id.GetHashCode();
        }

        public static bool operator ==(PlayerIdentifier a, PlayerIdentifier b)
        {
            // A null left side equals only a null right side; otherwise Equals decides.
            return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
        }

        public static bool operator !=(PlayerIdentifier a, PlayerIdentifier b)
        {
            return !(a == b);
        }
    }
}
