/*
 * Wraps a domain-model category as a VODCategory: the constructor copies the id, title, leaf flag
 * and posters once, and a boolean context set later through IContextualizable marks the category
 * as a series or not.
 */
using System;
using System.Linq;
using Bellelin.Core.Container;
using Bellelin.Core.Context;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD
{
    internal class DomainModelCategoryToVODCategoryAdapter : VODCategory, IContainer<ICategory>, IContextualizable<bool>
    {
        private bool _Context;

        public DomainModelCategoryToVODCategoryAdapter(ICategory containedItem)
        {
            // Null is rejected before DetermineProperties reads the members of ContainedItem.
            ContainedItem = containedItem ?? throw new ArgumentNullException(nameof(containedItem));
            DetermineProperties();
        }

        private void DetermineProperties()
        {
            ICategory category = ContainedItem;

            Id = category.Id;
            Name = category.Title;
            IsLeaf = category.IsLeaf;

            // Posters stays unset when the source has none; otherwise ToList copies the sequence
            // at this moment, so later changes to the source do not show up.
            if (category.Posters != null)
            {
                Posters = new ImageResourceCollection(category.Posters.ToList());
            }
        }

        protected ICategory ContainedItem { get; }

        protected bool Context
        {
            get
            {
                return _Context;
            }
            // Setting the context also sets IsSeries to the same value; ClearContext resets
            // IsSeries to false but leaves _Context as it was.
            set
            {
                SetValue(ref _Context, value, nameof(Context));
                IsSeries = value;
            }
        }

        protected virtual void ClearContext()
        {
            IsSeries = false;
        }


        #region IContainer

        ICategory IContainer<ICategory>.ContainedItem => ContainedItem;
        #endregion

        #region IContextualizable

        bool IContextualizable<bool>.Context
        {
            set { Context = value; }
        }

        void IContextualizable<bool>.ClearContext() => ClearContext();

        #endregion
    }
}
