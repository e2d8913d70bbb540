/*
 * Equality for download identifiers funnels through one overridable Equals, so ==, !=,
 * Equals(object) and IEquatable all agree; subclasses supply their own hash code.
 */
using System;

namespace Bellelin.TV.Model
{
    public abstract class DownloadIdentifier : IEquatable<DownloadIdentifier>
    {
        public abstract override int GetHashCode();

        public override bool Equals(object obj) => Equals(obj as DownloadIdentifier);
        
        protected virtual bool Equals(DownloadIdentifier other) => ReferenceEquals(this, other);

        bool IEquatable<DownloadIdentifier>.Equals(DownloadIdentifier other) => Equals(other);
        
        /// <summary>
        /// If one is null, ?? tests other for null, so two nulls compare equal.
        /// </summary>
        public static bool operator ==(DownloadIdentifier one, DownloadIdentifier other) => 
            one?.Equals(other) ?? (other is null);

        public static bool operator !=(DownloadIdentifier one, DownloadIdentifier other) => !(one == other);
    }
}
