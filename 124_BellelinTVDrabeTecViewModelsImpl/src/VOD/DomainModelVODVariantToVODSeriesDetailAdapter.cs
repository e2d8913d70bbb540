/*
 * Copies the series id and title and the season and episode numbers of a catalog VOD variant into
 * a VODSeriesDetail once, at construction, and keeps the source variant reachable through
 * IContainer.
 */
using System;
using Bellelin.Core.Container;
using Bellelin.TV.VODCatalog.API;
using Bellelin.Core.Extensions;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD
{
    internal class DomainModelVODVariantToVODSeriesDetailAdapter : VODSeriesDetail, IContainer<IVODVariant>
    {
        public DomainModelVODVariantToVODSeriesDetailAdapter(IVODVariant containedItem)
        {
            // Null is rejected before DetermineProperties reads the variant; later changes to the
            // variant are not copied again.
            ContainedItem = containedItem ?? throw new ArgumentNullException(nameof(containedItem));
            DetermineProperties();
        }

        private void DetermineProperties()
        {
            SeriesId = ContainedItem.SeriesId;
            SeriesTitle = ContainedItem.SeriesTitle;
            SeasonNumber = ContainedItem.SeasonNumber;
            EpisodeNumber = ContainedItem.EpisodeNumber;
        }

        protected IVODVariant ContainedItem { get; }


        #region IContainer

        IVODVariant IContainer<IVODVariant>.ContainedItem => ContainedItem;

        #endregion
    }
}
