/*
 * Holds a package id and its items, both required to be non-null at construction. They are exposed
 * only through explicit implementations of IPackage, IIdentifiable<string> and IEquatable<string>,
 * so callers reach them through those interfaces.
 */
using System;
using System.Collections.Generic;
using Bellelin.TV.Subscription.API;

namespace Bellelin.TV.BTAIntegration.Services.PackageService
{
    public class Package : IPackage
    {
        public Package(string id, IEnumerable<IPackageItem> items)
        {
            Id = id ?? throw new ArgumentNullException(nameof(id));
            Items =  items ?? throw new ArgumentNullException(nameof(items));
        }

        protected virtual string Id { get; }
        protected virtual IEnumerable<IPackageItem> Items { get; }

        #region Bellelin.TV.Subscription.API.IPackage
        IEnumerable<IPackageItem> IPackage.Items => Items;
        #endregion Bellelin.TV.Subscription.API.IPackage

        #region Bellelin.Core.Identification.IIdentifiable<string>
        string Bellelin.Core.Identification.IIdentifiable<string>.Id => Id;
        #endregion Bellelin.Core.Identification.IIdentifiable<string>

        #region IEquatable<string>
        /// <summary>
        /// Compares against a bare string id rather than another package. A null argument yields
        /// false, and a null Id from an override also yields false.
        /// </summary>
        bool IEquatable<string>.Equals(string other) => this.Id?.Equals(other) ?? false;
        #endregion IEquatable<string>

    }
}
