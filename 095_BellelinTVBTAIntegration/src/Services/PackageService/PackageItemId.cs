/*
 * Wraps a non-empty string as a package item identifier whose equality and hash code depend only
 * on that string. Equality against objects and against IPackageItemId goes through ==, which
 * matches only other PackageItemId instances.
 */
namespace Bellelin.TV.BTAIntegration.Services.PackageService
{
    using Bellelin.Core.Identification;
    using Bellelin.TV.Subscription.API;
    using System;

    public class PackageItemId : IPackageItemId, IEquatable<IPackageItemId>, IIdentifiable<string>, IEquatable<string>
    {
        public PackageItemId(string id)
        {
            // Both null and "" are rejected, and either one is reported as ArgumentNullException.
            if (string.IsNullOrEmpty(id))
            {
                throw new ArgumentNullException(nameof(id));
            }

            this.Id = id;
        }

        public virtual string Id { get; }

        public bool Equals(string other)
        {
            // Ordinal, case-sensitive comparison with the raw string, so a null other gives false.
            return this.Id.Equals(other);
        }

        public override bool Equals(object obj)
        {
            // Any obj that is not a PackageItemId casts to null, so the result is false.
            return (this == (obj as PackageItemId));
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        public static bool operator ==(PackageItemId x, PackageItemId y)
        {
            // If both are null, or both are same instance, return true.
            if (ReferenceEquals(x, y))
            {
                return true;
            }

            // If one is null, but not both, return false.
            if (((object)x == null) || ((object)y == null))
            {
                return false;
            }

            // Return true if the fields match:
            return (x.Id == y.Id);
        }

        public static bool operator !=(PackageItemId x, PackageItemId y)
        {
            return !(x == y);
        }

        bool IEquatable<IPackageItemId>.Equals(IPackageItemId other)
        {
            // A different IPackageItemId implementation with the same Id still compares unequal,
            // because the cast yields null.
            return this == (other as PackageItemId);
        }
    }
}
