/*
 * Generic wrapper that holds one non-null item of type T and exposes it through IContainer<T>.
 * RecordingSwimlaneItem and VODSwimlaneItem derive from it and re-implement the container
 * interface explicitly for their own item types.
 */
using Bellelin.TV.DrabeTec.ViewModels.API.Swimlanes;

using System;
using Bellelin.Core.Container;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Swimlanes
{
    /// <summary>
    /// <see cref="ISwimlaneItem{T}"/>
    /// </summary>
    internal class SwimlaneItem<T> : ISwimlaneItem<T>
    {
        #region Constructors

        /// <summary>
        /// <see cref="SwimlaneItem{T}.ContainedItem"/>
        /// </summary>
        /// <param name="containedItem">The contained item</param>
        public SwimlaneItem(T containedItem)
        {
            // T is unconstrained, so a value-type T never compares equal to null and always passes
            // this check. Only reference and nullable types can throw.
            if (containedItem == null)
            {
                throw new ArgumentNullException(nameof(containedItem));
            }

            // The item is set only here. The property has no setter, so the wrapped item stays the
            // same for the object's lifetime.
            ContainedItem = containedItem;
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ISwimlaneItem{T}.ContainedItem"/>
        /// </summary>
        protected T ContainedItem { get; }

        /// <summary>
        /// <see cref="ISwimlaneItem{T}.ContainedItem"/>
        /// </summary>
        T IContainer<T>.ContainedItem => ContainedItem;

        #endregion
    }
}
