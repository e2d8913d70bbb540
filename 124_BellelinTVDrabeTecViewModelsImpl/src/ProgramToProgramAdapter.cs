/*
 * Adapts a domain-model IProgram to the view-model Program by copying each of its values into the
 * matching protected property. The constructor subscribes to the source's PropertyChanged and then
 * copies everything once. After that, each change notification refreshes only the property it
 * names. Disposing through IInternalDisposable removes that subscription and disposes the source
 * item if it implements IDisposable.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Bellelin.Core.Container;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
    internal class ProgramToProgramAdapter : Program, IContainer<IProgram>, IInternalDisposable
    {
        public ProgramToProgramAdapter(IProgram containedItem)
        {
            // A null source is rejected at once, so the handler and DetermineAllProperties never
            // see a null ContainedItem.
            ContainedItem = containedItem ?? throw new ArgumentNullException(nameof(containedItem));
            // Subscribing before the first copy means a change raised during that copy is still
            // passed on.
            ContainedItem.PropertyChanged += ContainedItem_PropertyHasChanged;

            DetermineAllProperties();
        }


        public virtual IProgram ContainedItem { get; }

        /// <summary>
        /// Private, so the only way to reach it is the explicit IInternalDisposable.Dispose.
        /// </summary>
        private void Dispose()
        {
            ContainedItem.PropertyChanged -= ContainedItem_PropertyHasChanged;
            (ContainedItem as IDisposable)?.Dispose();
        }

        private void DetermineAllProperties()
        {
            var containedItem = ContainedItem;
            Title = containedItem.Title;
            Duration = containedItem.Runtime;
            ProductionDate = containedItem.ProductionDate;
            // The category is built only from the label; its other two arguments are always passed
            // as null.
            Category = new Category(containedItem.CategoryLabel, null, null);
            IsPartOfSeries = containedItem.IsEpisodeOfSeries;
            EpisodeTitle = containedItem.EpisodeTitle;
            // Only an IEpisode carries an episode number; for any other source, EpisodeNumber
            // becomes null.
            EpisodeNumber = (int?)(containedItem as IEpisode)?.EpisodeNumber;
            SeasonNumber = containedItem.SeasonNumber;
            Synopsis = containedItem.Synopsis;
            Id = containedItem.Id;
            // Both poster properties get the same ImageResourceCollection instance, a snapshot
            // made with ToList, so later changes inside the source sequence appear only after an
            // ImageSources notification.
            HeroPosters = RegularPosters = containedItem.ImageSources != null ? new ImageResourceCollection(containedItem.ImageSources.ToList()) : null;
            Genres = containedItem.Genres;
            Actors = containedItem.Actors;
            Directors = containedItem.Directors;
            Rating = containedItem.ParentalRating;
            SeriesId = containedItem.SeriesId;
            // A source that does not implement the data-model IDisabilitySupport reports false for
            // both flags.
            HasSupportForVisuallyImpaired = (containedItem as Bellelin.TV.DataModel.IDisabilitySupport)?.HasSupportForVisuallyImpaired ?? default(bool);
            HasSupportForHearingImpaired = (containedItem as Bellelin.TV.DataModel.IDisabilitySupport)?.HasSupportForHearingImpaired ?? default(bool);

        }


        private void ContainedItem_PropertyHasChanged(object sender, PropertyChangedEventArgs e)
        {
            var containedItem = ContainedItem;

            // nameof yields only the bare member name, for example "Runtime", so each case matches
            // the PropertyName the source raises for that member. Names that match no case are
            // ignored.
            switch (e.PropertyName)
            {
                case nameof(ContainedItem.Id):
                    Id = containedItem.Id;
                    break;
                case nameof(ContainedItem.Title):
                    Title = containedItem.Title;
                    break;
                case nameof(ContainedItem.Runtime):
                    Duration = containedItem.Runtime;
                    break;
                case nameof(ContainedItem.ProductionDate):
                    ProductionDate = containedItem.ProductionDate;
                    break;
                case nameof(ContainedItem.CategoryLabel):
                    // A new Category object is created on every label change rather than updating
                    // the old one.
                    Category = new Category(containedItem.CategoryLabel, null, null);
                    break;
                case nameof(ContainedItem.IsEpisodeOfSeries):
                    IsPartOfSeries = containedItem.IsEpisodeOfSeries;
                    break;
                case nameof(ContainedItem.EpisodeTitle):
                    EpisodeTitle = containedItem.EpisodeTitle;
                    break;
                // Matched against IEpisode's member name, because the domain IProgram is not known
                // to declare EpisodeNumber.
                case nameof(IEpisode.EpisodeNumber):
                    EpisodeNumber = (int?)(containedItem as IEpisode)?.EpisodeNumber;
                    break;
                case nameof(ContainedItem.SeasonNumber):
                    SeasonNumber = containedItem.SeasonNumber;
                    break;
                case nameof(ContainedItem.Synopsis):
                    Synopsis = containedItem.Synopsis;
                    break;
                case nameof(ContainedItem.Genres):
                    Genres = containedItem.Genres;
                    break;
                case nameof(ContainedItem.Actors):
                    Actors = containedItem.Actors;
                    break;
                case nameof(ContainedItem.Directors):
                    Directors = containedItem.Directors;
                    break;
                case nameof(ContainedItem.ParentalRating):
                    Rating = containedItem.ParentalRating;
                    break;
                case nameof(ContainedItem.ImageSources):
                    // Rebuilds the shared poster snapshot in the same way as the initial copy, or
                    // sets both to null when the source has no images.
                    HeroPosters = RegularPosters = containedItem.ImageSources != null ? new ImageResourceCollection(containedItem.ImageSources.ToList()) : null;
                    break;
                case nameof(ContainedItem.SeriesId):
                    SeriesId = containedItem.SeriesId;
                    break;
                // These names are taken from the data-model IDisabilitySupport, and the same
                // fallback to false applies.
                case nameof(Bellelin.TV.DataModel.IDisabilitySupport.HasSupportForVisuallyImpaired):
                    HasSupportForVisuallyImpaired = (containedItem as Bellelin.TV.DataModel.IDisabilitySupport)?.HasSupportForVisuallyImpaired ?? default(bool);
                    break;
                case nameof(Bellelin.TV.DataModel.IDisabilitySupport.HasSupportForHearingImpaired):
                    HasSupportForHearingImpaired = (containedItem as Bellelin.TV.DataModel.IDisabilitySupport)?.HasSupportForHearingImpaired ?? default(bool);
                    break;
            }
        }

        void IInternalDisposable.Dispose()
        {
            Dispose();
        }
    }
}
