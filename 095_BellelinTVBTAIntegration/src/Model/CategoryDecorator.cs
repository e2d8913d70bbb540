/*
 * Forwards every ICategory, identity and equality member to a wrapped category, so a subclass
 * changes one aspect by overriding only the matching protected virtual member. Each explicit
 * interface member calls its protected counterpart, which by default reads the wrapped object, so
 * an override takes effect for any caller holding an ICategory reference. Because a decorator is
 * itself an ICategory, decorators can wrap each other, and each layer passes the members it leaves
 * alone further in.
 */
using System;
using System.Collections.Generic;
using Bellelin.API;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Identification;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.BTAIntegration.Model
{
    public abstract class CategoryDecorator : IDecorator<ICategory>, ICategory
    {
        protected virtual ICategory DecoratedObject { get; }

        public CategoryDecorator(ICategory category)
        {
            // A null category is rejected here, so every forwarding member can read
            // DecoratedObject without a null check.
            this.DecoratedObject = category ?? throw new ArgumentNullException("category");
        }

        /// <summary>
        /// Relies on the wrapped object implementing IEquatable&lt;String&gt;; otherwise the as
        /// cast gives null and the call throws a NullReferenceException.
        /// </summary>
        protected virtual Boolean Equals(String other)
        {
            return (this.DecoratedObject as IEquatable<String>).Equals(other);
        }

        protected virtual IEnumerable<Segment> Segments
        {
            get { return this.DecoratedObject.Segments; }
        }

        protected virtual String Title
        {
            get { return this.DecoratedObject.Title; }
        }

        protected virtual IEnumerable<ImageSource> Posters
        {
            get { return this.DecoratedObject.Posters; }
        }

        protected virtual Boolean IsHidden
        {
            get { return this.DecoratedObject.IsHidden; }
        }

        protected virtual Boolean IsLeaf
        {
            get { return this.DecoratedObject.IsLeaf; }
        }

        protected virtual ParentalRating ParentalRating
        {
            get { return this.DecoratedObject.ParentalRating; }
        }

        /// <summary>
        /// Carries the same precondition as Equals, here for IIdentifiable&lt;String&gt;.
        /// </summary>
        protected virtual String Id
        {
            get { return (this.DecoratedObject as IIdentifiable<String>).Id; }
        }

        #region IDecorator<ICategory>

        /// <summary>
        /// Exposes the wrapped object to outside code through the interface, while subclasses reach
        /// it through the protected property.
        /// </summary>
        ICategory IDecorator<ICategory>.DecoratedObject
        {
            get { return this.DecoratedObject; }
        }

        #endregion

        #region ICategory

        IEnumerable<Segment> ICategory.Segments
        {
            get { return this.Segments; }
        }

        String ICategory.Title
        {
            get { return this.Title; }
        }

        IEnumerable<ImageSource> ICategory.Posters
        {
            get { return this.Posters; }
        }

        Boolean ICategory.IsHidden
        {
            get { return this.IsHidden; }
        }

        Boolean ICategory.IsLeaf
        {
            get { return this.IsLeaf; }
        }

        ParentalRating ICategory.ParentalRating
        {
            get { return this.ParentalRating; }
        }

        #endregion

        #region IIdentifiable<string>

        String IIdentifiable<String>.Id
        {
            get { return this.Id; }
        }

        #endregion

        #region IEquatable<string>

        Boolean IEquatable<String>.Equals(String other)
        {
            return this.Equals(other);
        }

        #endregion
    }
}
