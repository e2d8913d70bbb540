using Bellelin.Core.ObserverPattern;
using Bellelin.TV.DrabeTec.ViewModels.API.LiveTV;
using System;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.LiveTV
{
    /// <summary>
    /// Implements <see cref="ICategoryFilter"/>.
    /// </summary>
    public class CategoryFilter : BaseNotifyPropertyChanged, ICategoryFilter
    {
        #region Constructors

        /// <summary>
        /// Internal, so filters are only created within this assembly, which also owns updating
        /// Amount.
        /// </summary>
        internal CategoryFilter(CategoryFilterType category)
        {
            // Null is rejected here, so Category is never null for the life of the filter.
            Category = category ?? throw new ArgumentNullException(nameof(category));
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the category to filter for (ie "Sports").
        /// </summary>
        internal CategoryFilterType Category { get; }

        /// <summary>
        /// Unsigned because a count cannot go below zero; it starts at zero until a count is
        /// assigned.
        /// </summary>
        private uint _Amount;
        /// <summary>
        /// Gets the amount of items that fit into this <see cref="Category"/>.
        /// </summary>
        internal uint Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                // Raises a change notification so a shown count follows later recounts.
                SetValue(ref _Amount, value);
            }
        }

        #endregion

        #region ICategoryFilter

        CategoryFilterType ICategoryFilter.Category
        {
            get
            {
                return Category;
            }
        }

        uint ICategoryFilter.Amount
        {
            get
            {
                return Amount;
            }
        }

        #endregion
    }
}
