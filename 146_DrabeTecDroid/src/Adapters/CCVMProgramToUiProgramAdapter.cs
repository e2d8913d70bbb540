/*
 * Presents a program view model as a UiProgram and keeps it updated. The constructor maps each
 * field, and ProgramOnPropertyChanged re-maps one field for each changed property name. Dispose
 * unsubscribes and disposes the program if it is disposable. Missing episode and season numbers
 * become -1. The accessibility flags are copied only at construction, and only when the
 * remote-config flag is on and the program implements IDisabilitySupport.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Firebase.RemoteConfig;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Program;
using Bellelin.Core.Container;
using Bellelin.TV.DrabeTec.ViewModels.API;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;

namespace DrabeTec.Droid.Adapters
{
    public class CCVMProgramToUiProgramAdapter : UiProgram, IContainer<IProgram>, System.IDisposable
    {
        public CCVMProgramToUiProgramAdapter(IProgram containedItem)
        {
            ContainedItem = containedItem ?? throw new ArgumentNullException(nameof(containedItem));

            // The subscription is made before the fields are copied, so a change raised during
            // construction still reaches the handler.
            ContainedItem.PropertyChanged += ProgramOnPropertyChanged;

            Id = containedItem.Id;
            // This gives the URL of the first regular poster, or null when the list is null, the
            // list is empty, or the first poster has no URL.
            PhotoUrl = containedItem.RegularPosters?.FirstOrDefault()?.ImageUrl?.ToString();
            AdvisedMinimumAge = AdvisedMinimumAgeMapper.Map(containedItem.Rating);

            ProgramMetaVisibility = containedItem.ParentalControlVisibility is not null
                ? new DomainProgramMetaVisibilityToUIProgramMetaVisibilityAdapter(
                    containedItem.ParentalControlVisibility)
                : null;

            Title = containedItem.Title;
            CategoryLabel = containedItem.Category.Name;
            // -1 marks a missing number; for example, a null EpisodeNumber is stored as -1.
            EpisodeNumber = containedItem.EpisodeNumber ?? -1;
            EpisodeTitle = containedItem.EpisodeTitle;
            EpisodeOfSeries = containedItem.IsPartOfSeries;
            ProductionDate = containedItem.ProductionDate?.ToJavaDate();

            // Whole minutes are kept by truncation, so 95.5 minutes becomes 95; a null duration
            // leaves RuntimeMinutes at its base value.
            if (containedItem.Duration.HasValue)
                RuntimeMinutes = (int)containedItem.Duration.Value.TotalMinutes;

            SeasonNumber = containedItem.SeasonNumber ?? -1;
            Synopsis = containedItem.Synopsis;
            Actors = containedItem.Actors;
            Directors = containedItem.Directors;
            // The feature flag is read once per adapter, and later property changes do not
            // re-check it.
            var multiAudioAndSubtitleFeatureEnabled = FirebaseRemoteConfig.Instance.IsMultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled();

            if (containedItem is IDisabilitySupport disability && multiAudioAndSubtitleFeatureEnabled)
            {
                HasSupportForHearingImpaired = disability.HasSupportForHearingImpaired;
                HasSupportForVisuallyImpaired = disability.HasSupportForVisuallyImpaired;
            }
        }

        protected IProgram ContainedItem { get; }
        IProgram IContainer<IProgram>.ContainedItem => ContainedItem;

        protected override void Dispose(bool disposing)
        {
            ContainedItem.PropertyChanged -= ProgramOnPropertyChanged;
            (ContainedItem as System.IDisposable)?.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The cases mirror the constructor field by field, and names that are not listed are
        /// ignored.
        /// </summary>
        private void ProgramOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var program = ContainedItem;

            if (program is null)
                return;

            switch (e.PropertyName)
            {
                case nameof(program.Id):
                    Id = program.Id;
                    break;
                case nameof(program.RegularPosters):
                    PhotoUrl = program.RegularPosters?.FirstOrDefault()?.ImageUrl?.ToString();
                    break;
                case nameof(program.Rating):
                    AdvisedMinimumAge = AdvisedMinimumAgeMapper.Map(program.Rating);
                    break;
                case nameof(program.ParentalControlVisibility):
                    // A missing visibility clears ProgramMetaVisibility to null instead of keeping
                    // the old adapter.
                    ProgramMetaVisibility = program.ParentalControlVisibility is not null
                        ? new DomainProgramMetaVisibilityToUIProgramMetaVisibilityAdapter(
                            program.ParentalControlVisibility)
                        : null;
                    break;
                case nameof(program.Title):
                    Title = program.Title;
                    break;
                case nameof(program.Category):
                    CategoryLabel = program.Category.Name;
                    break;
                case nameof(program.EpisodeNumber):
                    EpisodeNumber = program.EpisodeNumber ?? -1;
                    break;
                case nameof(program.EpisodeTitle):
                    EpisodeTitle = program.EpisodeTitle;
                    break;
                case nameof(program.IsPartOfSeries):
                    EpisodeOfSeries = program.IsPartOfSeries;
                    break;
                case nameof(program.ProductionDate):
                    ProductionDate = program.ProductionDate?.ToJavaDate();
                    break;
                // A duration that becomes null keeps the previous RuntimeMinutes.
                case nameof(program.Duration):
                    if (program.Duration.HasValue)
                        RuntimeMinutes = (int)program.Duration.Value.TotalMinutes;
                    break;
                case nameof(program.SeasonNumber):
                    // This uses the same -1 convention for a missing season as the constructor.
                    SeasonNumber = program.SeasonNumber ?? -1;
                    break;
                case nameof(program.Synopsis):
                    Synopsis = program.Synopsis;
                    break;
                case nameof(program.Actors):
                    Actors = program.Actors;
                    break;
                case nameof(program.Directors):
                    Directors = program.Directors;
                    break;
            }
        }
    }
}
