using Bellelin.Core.Exceptions;
using Bellelin.TV.Subscription.API;
using System;

namespace Bellelin.TV.BTAIntegration.Services.PackageService
{
    /// <summary>
    /// Package item for a VOD category
    /// </summary>
    public class VODCategoryPackageItem : IPackageItem
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="id"></param>
        public VODCategoryPackageItem(string id)
        {
            // A null id is rejected here, so Id is non-null after construction unless a subclass
            // overrides it.
            Id = id ?? throw new ArgumentNullException(nameof(id));
        }

         /// <summary>
         /// The interface Id forwards to the protected virtual property, so an override also
         /// changes what equality compares.
         /// </summary>
         string Bellelin.Core.Identification.IIdentifiable<string>.Id => Id;

        /// <summary>
        /// Id of this package item
        /// </summary>
        protected virtual string Id { get; }

         /// <summary>
        /// Checks if this package item equals another package item
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        bool IEquatable<IPackageItem>.Equals(IPackageItem other) => ((IEquatable<string>)this).Equals(((Bellelin.Core.Identification.IIdentifiable<string>)other)?.Id);

        /// <summary>
        /// Checks if this package item equals another package item
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        bool IEquatable<string>.Equals(string other) => Id?.Equals(other) == true;


    }

}
