/*
 * Presents a recording view model as the UI overview model for one recording. The constructor
 * copies values from the recording and from its broadcast, program and station into the UI
 * properties. It then listens for PropertyChanged on all four objects, and each handler recomputes
 * only the UI properties tied to the changed property name. Handlers read current values through
 * ContainedItem rather than from the event sender. The three sub-objects subscribed at
 * construction are kept in readonly fields so that Dispose can detach from exactly those
 * instances.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Recording;
using Bellelin.Core.Container;
using Bellelin.Core.Range;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Recordings;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using RecordingStatus = Bellelin.TV.DrabeTec.ViewModels.API.RecordingStatus;

namespace DrabeTec.Droid.Adapters
{
    /// <summary>
    /// Adapter for CCVM Recording to OverviewSingleRecording UI model.
    /// </summary>
    public class CCVMRecordingToUiOverviewSingleRecordingAdapter : OverviewSingleRecording, IContainer<IRecording>
    {
        #region Constructors

        /// <summary>
        /// Get a CCVM Recording as UI OverviewSingleRecording model
        /// </summary>
        /// <param name="containedItem">contained item</param>
        public CCVMRecordingToUiOverviewSingleRecordingAdapter(IRecording containedItem)
        {
            ContainedItem = containedItem ?? throw new ArgumentNullException(nameof(containedItem));
            // A missing broadcast throws before any handler is attached, so a failed construction
            // leaves no subscription behind.
            var broadcast = containedItem.Broadcast ?? throw new ArgumentException("Broadcast is null.");
            var program = broadcast.Program;
            var station = broadcast.Station;
            var recordingStatus = broadcast.RecordingStatus;

            // All handlers pick their work by property name only, so the four subscriptions can
            // share one dispatch style.
            containedItem.PropertyChanged += ContainedItemOnPropertyChanged;
            containedItem.Broadcast.PropertyChanged += BroadCastOnPropertyChanged;
            containedItem.Broadcast.Program.PropertyChanged += ProgramOnPropertyChanged;
            containedItem.Broadcast.Station.PropertyChanged += StationOnPropertyChanged;
            // These references are fixed here and used only by Dispose.
            _subscribedBroadcast = broadcast;
            _subscribedProgram = program;
            _subscribedStation = station;

            Id = containedItem.Id;
            // A null watchability window leaves AvailableUntil null; otherwise only its End is
            // shown.
            AvailableUntil = containedItem.WatchabilityWindow?.End.ToJavaDate();
            // Only the first logo is used. A null at any step of the chain, or an empty list,
            // gives a null URI.
            ChannelLogoUri = station?.LogoImageSources?.FirstOrDefault()?.ImageUrl?.ToString();
            ChannelName = station?.Name;
            // A count of 0 or 1 gives false and 2 or more gives true. For example, a group of 2
            // recordings marks this one as part of a series.
            PartOfSeriesOrGrouping = containedItem.RecordingsInSeriesOrGrouping.Count > 1;
            // The rating is passed with a null second argument, and AdvisedMinimumAgeMapper alone
            // decides the age.
            ProgramAdvisedMinimumAge = AdvisedMinimumAgeMapper.Map(program?.Rating, null);

            // The three status flags test one value against different cases, so at most one is
            // true. A null or other status leaves all three false.
            Recorded = recordingStatus == RecordingStatus.IsRecorded;
            RecordingNow = recordingStatus == RecordingStatus.IsRecording;
            // A null IsPlayable is shown as not watchable.
            CanWatch = broadcast.IsPlayable ?? false;
            Start = broadcast.ScheduledBroadcastTimeFrame.Start.ToJavaDate();
            End = broadcast.ScheduledBroadcastTimeFrame.End.ToJavaDate();

            // The cast truncates, so a duration of 90.9 minutes shows as 90.
            RuntimeMinutes = (int)broadcast.Duration.TotalMinutes;
            RecordingPlanned = recordingStatus == RecordingStatus.IsPlanned;
            // The series status is separate from the single-recording status, so RecordingPlanned
            // and ScheduledForSeriesRecording can both be true.
            ScheduledForSeriesRecording = broadcast.SeriesRecordingStatus == RecordingStatus.IsPlanned;


            // Without a program, the program-derived properties keep their base-class defaults.
            if (program != null)
            {
                ProgramTitle = program.Title;
                CategoryLabel = program.Category.Name;
                ImageUri = program.RegularPosters?.FirstOrDefault()?.ImageUrl?.ToString();
                ProductionDate = program.ProductionDate?.ToJavaDate();
                // A non-null visibility is wrapped in its own UI adapter; null clears the
                // property.
                if (program.ParentalControlVisibility != null)
                    ProgramMetaVisibility = new DomainProgramMetaVisibilityToUIProgramMetaVisibilityAdapter(
                            program.ParentalControlVisibility);
                else
                    ProgramMetaVisibility = null;
            }
        }

        #endregion //End Constructors

        #region Properties

        /// <summary>
        /// Get the contain item
        /// </summary>
        protected IRecording ContainedItem { get; }

        private readonly IBroadcast _subscribedBroadcast;
        private readonly IProgram _subscribedProgram;
        private readonly IStation _subscribedStation;

        #endregion //End Properties

        #region IContainer implementation

        /// <summary>
        /// The explicit implementation exposes the protected property through the interface.
        /// </summary>
        IRecording IContainer<IRecording>.ContainedItem => this.ContainedItem;

        #endregion //End IContainer Implementation

        #region Methods
        /// <summary>
        /// Dispose impl
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Handlers are detached before the contained item and the base are disposed, so no
            // event reaches a disposed model. The objects subscribed at construction are used
            // here, so later replacements do not matter.
            _subscribedStation.PropertyChanged -= StationOnPropertyChanged;
            _subscribedProgram.PropertyChanged -= ProgramOnPropertyChanged;
            _subscribedBroadcast.PropertyChanged -= BroadCastOnPropertyChanged;
            ContainedItem.PropertyChanged -= ContainedItemOnPropertyChanged;

            (ContainedItem as IDisposable)?.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Names not listed in the switch are ignored.
        /// </summary>
        private void ContainedItemOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(IRecording.Id):
                    Id = ContainedItem.Id;
                    break;
                case nameof(IRecording.WatchabilityWindow):
                    AvailableUntil = ContainedItem.WatchabilityWindow?.End.ToJavaDate();
                    break;
                case nameof(IRecording.RecordingsInSeriesOrGrouping):
                    // On change, two or more recordings in the group counts as part of a series.
                    PartOfSeriesOrGrouping = ContainedItem.RecordingsInSeriesOrGrouping.Count > 1;
                    break;
                // Here Recorded follows HasFinishedRecording, while the constructor and the
                // broadcast RecordingStatus case derive it from the status. Whichever change
                // arrives last sets the flag.
                case nameof(IRecording.HasFinishedRecording):
                    // A null value counts as not finished. RecordingNow is true only when not
                    // finished and the broadcast status says it is recording.
                    Recorded = ContainedItem.HasFinishedRecording ?? false;
                    RecordingNow = !Recorded && ContainedItem.Broadcast?.RecordingStatus == RecordingStatus.IsRecording;
                    break;
            }
        }

        private void BroadCastOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The broadcast and its status are read once, before the switch, from the current
            // recording rather than from the sender.
            var broadcast = ContainedItem.Broadcast;
            var recordingStatus = broadcast?.RecordingStatus;
            switch (e.PropertyName)
            {
                case nameof(IBroadcast.IsPlayable):
                    CanWatch = broadcast?.IsPlayable ?? false;
                    break;

                // This uses the same mutually exclusive mapping as the constructor. A null
                // broadcast clears all three flags.
                case nameof(IBroadcast.RecordingStatus):
                    RecordingPlanned = recordingStatus == RecordingStatus.IsPlanned;
                    Recorded = recordingStatus == RecordingStatus.IsRecorded;
                    RecordingNow = recordingStatus == RecordingStatus.IsRecording;
                    break;

                case nameof(IBroadcast.SeriesRecordingStatus):
                    ScheduledForSeriesRecording = ContainedItem.Broadcast?.SeriesRecordingStatus == RecordingStatus.IsPlanned;
                    break;
            }
        }

        private void ProgramOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // If the current broadcast or program is null, no property is touched for any change.
            IProgram program = ContainedItem.Broadcast?.Program;
            if (program == null)
            {
                return;
            }

            switch (e.PropertyName)
            {
                case nameof(IProgram.Title):
                    ProgramTitle = program.Title;
                    break;
                case nameof(IProgram.Category):
                    CategoryLabel = program.Category.Name;
                    break;
                case nameof(IProgram.RegularPosters):
                    ImageUri = program.RegularPosters?.FirstOrDefault()?.ImageUrl?.ToString();
                    break;
                case nameof(IProgram.Rating):
                    ProgramAdvisedMinimumAge = AdvisedMinimumAgeMapper.Map(program.Rating, null);
                    break;
                case nameof(IProgram.ProductionDate):
                    ProductionDate = program.ProductionDate?.ToJavaDate();
                    break;
                case nameof(IProgram.ParentalControlVisibility):
                    if (program.ParentalControlVisibility != null)
                        ProgramMetaVisibility = new DomainProgramMetaVisibilityToUIProgramMetaVisibilityAdapter(
                                program.ParentalControlVisibility);
                    else
                        ProgramMetaVisibility = null;
                    break;
            }
        }

        /// <summary>
        /// Only logo changes are handled; other station property names are ignored.
        /// </summary>
        private void StationOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(IStation.LogoImageSources):
                    ChannelLogoUri = ContainedItem.Broadcast?.Station?.LogoImageSources?.FirstOrDefault()?.ImageUrl?.ToString();
                    break;
            }
        }

        #endregion
    }
}
