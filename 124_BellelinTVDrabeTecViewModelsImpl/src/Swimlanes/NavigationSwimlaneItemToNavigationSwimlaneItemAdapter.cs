using System;
using Bellelin.Core.Container;
using Bellelin.TV.Client.Models;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Swimlanes
{
    /// <summary>
    /// <see cref="NavigationSwimlaneItem"/>
    /// <see cref="IContainer{T}"/>
    /// </summary>
    public class NavigationSwimlaneItemToNavigationSwimlaneItemAdapter : NavigationSwimlaneItem, IContainer<NavigationSwimLaneItem>
    {
        #region Constructors

        /// <summary>
        /// Parameterized constructor of <see cref="NavigationSwimlaneItemToNavigationSwimlaneItemAdapter"/>
        /// </summary>
        /// <param name="containedItem"><see cref="IContainer{T}.ContainedItem"/></param>
        /// <exception cref="ArgumentNullException">If <paramref name="containedItem"/> is <see langword="null"/></exception>
        public NavigationSwimlaneItemToNavigationSwimlaneItemAdapter(NavigationSwimLaneItem containedItem)
        {
            // The item is checked before DetermineProperties runs, because that method reads from
            // it without a null check.
            ContainedItem = containedItem ?? throw new ArgumentNullException(nameof(containedItem));

            // ContentId is copied once here; later changes to the contained item are not
            // reflected.
            DetermineProperties();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Determines all available properties
        /// </summary>
        private void DetermineProperties()
        {
            var item = ContainedItem;

            // ContentId goes through SetValue, so it raises a change notification even during
            // construction.
            ContentId = item.ContentItemId;
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="IContainer{T}.ContainedItem"/>
        /// </summary>
        protected NavigationSwimLaneItem ContainedItem { get; }

        /// <summary>
        /// <see cref="IContainer{T}.ContainedItem"/>
        /// </summary>
        NavigationSwimLaneItem IContainer<NavigationSwimLaneItem>.ContainedItem { get { return ContainedItem; } }

        #endregion
    }
}
