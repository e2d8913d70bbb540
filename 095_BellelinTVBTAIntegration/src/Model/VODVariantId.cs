/*
 * Wraps a single non-empty variant id string with value equality. Two instances are equal when
 * their Id strings are equal, and an instance can also be compared directly with a plain string
 * through Equals(string).
 */
using Bellelin.API.VODCatalog;
using Bellelin.API.VODCatalog.DomainObjects;
using Bellelin.Core.Identification;
using System;
namespace Bellelin.TV.BTAIntegration.Model
{
    /// <summary>
    /// Class to define the TVOD variant id
    /// </summary>
    public class VODVariantId : IVODVariantId, IEquatable<IVODVariantId>, IIdentifiable<string>, IEquatable<string>
    {
        public VODVariantId(string id)
        {
            // Empty strings are rejected here too, so Id is never null or empty afterwards.
            if (String.IsNullOrEmpty(id))
            {
                throw new ArgumentNullException(nameof(id));
            }

            Id = id;
        }

        public virtual string Id { get; }

        /// <summary>
        /// Compares directly against a raw string; a string passed through Equals(object) instead
        /// becomes null and returns false.
        /// </summary>
        public bool Equals(string other) => Id.Equals(other);

        public override bool Equals(object obj) => (this == obj as VODVariantId);

        public override string ToString() => Id;

        public override int GetHashCode() => Id.GetHashCode();

        public static bool operator ==(VODVariantId x, VODVariantId y)
        {
            if (ReferenceEquals(x, y))
            {
                return true;
            }

            if (x is null || y is null)
            {
                return false;
            }

            // Ordinal string comparison of the ids, consistent with the hash code built from Id.
            return x.Id == y.Id;
        }

        public static bool operator !=(VODVariantId x, VODVariantId y) => !(x == y);

        bool IEquatable<IVODVariantId>.Equals(IVODVariantId other) => (this == other as VODVariantId);
    }
}
