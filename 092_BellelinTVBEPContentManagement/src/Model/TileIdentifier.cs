/*
 * Routes every equality check for tile identifiers, operators and interface included, into one
 * protected virtual Equals that subclasses override; reference identity is the default.
 */
using System;

namespace Bellelin.TV.BEPContentManagement.Model
{
    public abstract class TileIdentifier : IEquatable<TileIdentifier>
    {
        /// <summary>
        /// Subclasses must make hashing agree with their Equals.
        /// </summary>
        public abstract override int GetHashCode();

        public override bool Equals(object obj)
        {
            return this.Equals(obj as TileIdentifier);
        }

        protected virtual bool Equals(TileIdentifier other)
        {
            return (object)this == (object)other;
        }

        bool IEquatable<TileIdentifier>.Equals(TileIdentifier other)
        {
            return this.Equals(other);
        }

        public static bool operator ==(TileIdentifier one, TileIdentifier other)
        {
            // Object casts keep this operator from calling itself; two nulls are equal.
            if ((object)one == null)
                return (object)other == null;

            return one.Equals(other);
        }

        public static bool operator !=(TileIdentifier one, TileIdentifier other)
        {
            return !(one == other);
        }
    }
}
