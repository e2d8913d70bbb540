/*
 * Wraps an ICategory so it also presents as an IPackageItem, while each category member shown
 * reads from the wrapped object. Every member is implemented explicitly and draws on the one
 * stored category, so the wrapper keeps no state of its own. Its identity is the wrapped object's
 * Id, reached through IIdentifiable<string>, and string equality compares against that Id.
 */
using Bellelin.API;
using Bellelin.Core;
using Bellelin.Core.Identification;
using Bellelin.TV.Subscription.API;
using Bellelin.TV.VODCatalog.API;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.Application.Services.VODCatalog
{
    /// <summary>
    /// A wrapper class used to mark packages of items of a category list retried from the backend
    /// </summary>
    public class PackageCategory : IDecoratorPattern<ICategory>, ICategory, IPackageItem
    {
        private readonly ICategory _DecoratedCategoryObject;

        public PackageCategory(ICategory category)
        {
            _DecoratedCategoryObject = category ?? throw new ArgumentNullException(nameof(category));
        }

        ICategory IDecoratorPattern<ICategory>.DecoratedObject
        {
            get { return _DecoratedCategoryObject; }
        }

        IEnumerable<Segment> ICategory.Segments
        {
            // Reads through the DecoratedObject interface property, while IsHidden and IsLeaf
            // below read the field directly; both routes reach the same object.
            get { return ((IDecoratorPattern<ICategory>)this).DecoratedObject.Segments; }
        }

        string ICategory.Title
        {
            get { return ((IDecoratorPattern<ICategory>)this).DecoratedObject.Title; }
        }

        IEnumerable<ImageSource> ICategory.Posters
        {
            get { return ((IDecoratorPattern<ICategory>)this).DecoratedObject.Posters; }
        }

        bool ICategory.IsHidden
        {
            get { return _DecoratedCategoryObject.IsHidden; }
        }

        bool ICategory.IsLeaf
        {
            get { return _DecoratedCategoryObject.IsLeaf; }
        }

        string IIdentifiable<string>.Id
        {
            get { return Id; }
        }

        /// <summary>
        /// Being protected virtual, a subclass can change the Id that both IIdentifiable and Equals
        /// use. The cast throws InvalidCastException if the wrapped category is not an
        /// IIdentifiable&lt;string&gt;.
        /// </summary>
        protected virtual string Id
        {
            get { return ((IIdentifiable<string>)((IDecoratorPattern<ICategory>)this).DecoratedObject).Id; }
        }

        bool IEquatable<string>.Equals(string other)
        {
            // A null Id returns false even when other is null. Otherwise string.Equals compares
            // ordinally and case-sensitively, so "A" and "a" differ.
            return Id?.Equals(other) ?? false;
        }
    }
}
