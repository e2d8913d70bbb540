/*
 * Makes channel identifiers comparable through one protected Equals, reached from Equals(object),
 * the IEquatable implementation and both operators, with hashing left abstract.
 */
using System;

namespace Bellelin.TV.Model
{
    public abstract class ChannelIdentifier : IEquatable<ChannelIdentifier>
    {
        public abstract override int GetHashCode();

        public override bool Equals(object obj) => Equals(obj as ChannelIdentifier);
        
        /// <summary>
        /// Defaults to identity; an override replaces it for all four comparison paths.
        /// </summary>
        protected virtual bool Equals(ChannelIdentifier other) => ReferenceEquals(this, other);

        bool IEquatable<ChannelIdentifier>.Equals(ChannelIdentifier other) => Equals(other);
        
        public static bool operator ==(ChannelIdentifier one, ChannelIdentifier other) => 
            one?.Equals(other) ?? (other is null);

        public static bool operator !=(ChannelIdentifier one, ChannelIdentifier other) => !(one == other);
    }
}
