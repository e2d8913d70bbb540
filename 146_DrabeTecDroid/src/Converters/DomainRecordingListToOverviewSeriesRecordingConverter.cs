/*
 * Builds the recordings overview entry for a group of recordings and returns it as an
 * already-completed task. The first non-null recording, in the group's own order, supplies the
 * ids, status flags, airing, program and channel details. The recording with the lowest advised
 * minimum age supplies the age rating and is kept separately. When lazy loading is requested, the
 * injected program converter also supplies the program's meta-visibility. Both interface entry
 * points route to one protected virtual method.
 */
using System;
using System.Linq;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Extensions;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Models.Extended;
using Bellelin.TV.Application.UseCases.Models;

namespace DrabeTec.Droid.Converters
{
    public class DomainRecordingListToOverviewSeriesRecordingConverter : ILazyLoadingAwareConverter<RecordingGroup, Task<ExtendedOverviewSeriesRecording>>
    {
        /// <summary>
        /// Virtual, so a subclass can substitute its own program converter.
        /// </summary>
        protected virtual IConverter<IProgram, ExtendedProgram> ProgramConverter { get; }

        /// <summary>
        /// Rejects a null converter, so the lazy path can call it without a check.
        /// </summary>
        public DomainRecordingListToOverviewSeriesRecordingConverter(IConverter<IProgram, ExtendedProgram> programConverter)
        {
            ProgramConverter = programConverter ?? throw new ArgumentNullException(nameof(programConverter));
        }

        /// <summary>
        /// This is the single override point for subclasses. The work is synchronous, and its
        /// result or exception is wrapped in a task.
        /// </summary>
        protected virtual Task<ExtendedOverviewSeriesRecording> Convert(RecordingGroup source, bool withLazyLoadedProperties)
        {
            try
            {
                ExtendedOverviewSeriesRecording recording = new ExtendedOverviewSeriesRecording();

                // Unlike the series hub converter, nothing is sorted here; the list order decides
                // which recording represents the group.
                IRecording groupRecording = source?.Recordings?.FirstOrDefault(r => r != null);
                // Null age keys sort first, so an unrated recording is picked ahead of one rated
                // 0.
                IRecording lowestAgeRecording = source?.Recordings?.OrderBy(r => r?.Airing?.Program?.ParentalRating?.AdvisedMinimumAge).FirstOrDefault(r => r != null);
                recording.LowestAgeRatingRecording = lowestAgeRecording;

                // With no non-null recording, every field except LowestAgeRatingRecording keeps
                // its default.
                if (groupRecording != null)
                {
                    recording.Id = groupRecording.Id;
                    recording.SeriesId = groupRecording.SeriesId;
                    recording.Source = source?.Recordings;
                    recording.CanWatch = groupRecording.CanWatch ?? false;
                    // The lifted ! keeps null as null, so an unknown Watchable marks the entry as
                    // never playable: null gives true, false gives true, true gives false.
                    recording.NeverPlayable = !groupRecording.Watchable ?? true;
                    // Both values must be true; null counts as false.
                    recording.Recorded = groupRecording.IsRecordingFinished == true && groupRecording.IsAvailable == true;
                    recording.RecordingNow = groupRecording.IsRecordingNow ?? false;
                    recording.RecordingPlanned = groupRecording.IsRecordingPlanned ?? false;
                    recording.PartOfSeriesOrGrouping = groupRecording.IsPartOfSeriesOrGrouping ?? false;
                    // The count includes null entries in the list.
                    recording.NumberOfRecordings = source.Recordings.Count;

                    IAiring airing = groupRecording.Airing;
                    if (airing != null)
                    {
                        recording.AiringId = airing.Id;
                        recording.Start = airing.Start.ToJavaDate();
                        recording.Hd = airing.IsHD ?? false;
                        recording.ScheduledForSeriesRecording = airing.IsScheduledForSeriesRecording ?? false;
                        
                        IProgram program = airing.Program;
                        if (program != null)
                        {
                            recording.ProgramTitle = program.Title;
                            recording.ImageUri = program.ImageUrl?.ToString();
                            recording.CategoryLabel = program.CategoryLabel;
                            // Comes from the lowest-age recording, not from groupRecording, and is
                            // only set when groupRecording has a program.
                            recording.ProgramAdvisedMinimumAge = AdvisedMinimumAgeMapper.Map(lowestAgeRecording?.Airing?.Program?.ParentalRating);
                            
                        }

                        IChannel channel = airing.Channel;
                        if (channel != null)
                        {
                            recording.ChannelName = channel.Name;
                            recording.ChannelLogoUri = channel.LogoImageUrl?.ToString();
                        }
                    }
                }
                
                // Runs even when the group is empty, in which case the program converter receives
                // null.
                if(withLazyLoadedProperties)
                {
                    ExtendedProgram program = ProgramConverter.Convert(lowestAgeRecording?.Airing?.Program);
                    recording.ProgramMetaVisibility = program?.ProgramMetaVisibility;
                }

                return Task.FromResult(recording);
            }
            catch (Exception e)
            {
                // Returning a faulted task instead of throwing means callers see the exception
                // when they await, not at the call.
                return Task.FromException<ExtendedOverviewSeriesRecording>(e);
            }
        }

        #region ILazyLoadingAwareConverter

        /// <summary>
        /// The explicit interface member forwards to the virtual method, so subclass overrides also
        /// apply here.
        /// </summary>
        Task<ExtendedOverviewSeriesRecording> ILazyLoadingAwareConverter<RecordingGroup, Task<ExtendedOverviewSeriesRecording>>.Convert(RecordingGroup source, bool withLazyLoadedProperties)
        {
            return Convert(source, withLazyLoadedProperties);
        }

        #endregion

        #region IConverter

        /// <summary>
        /// The plain IConverter entry point always asks for lazily loaded properties.
        /// </summary>
        Task<ExtendedOverviewSeriesRecording> Bellelin.Core.Conversion.IConverter<RecordingGroup, Task<ExtendedOverviewSeriesRecording>>.Convert(RecordingGroup source)
        {
            return Convert(source, true);
        }

        #endregion
    }
}
