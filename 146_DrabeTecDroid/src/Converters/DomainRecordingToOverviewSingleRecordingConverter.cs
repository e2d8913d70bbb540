/*
 * Converts a domain recording into the overview list model and returns it as an already-completed
 * task. Flags are read from nullable booleans compared with true, so a null value counts as false.
 * Airing, program and channel fields are filled only when each of those objects is present. When
 * lazy properties are requested, the injected program converter runs on the airing's program, and
 * only its metadata visibility is copied over. Both interface entry points call the one virtual
 * Convert, and any exception comes back as a faulted task instead of being thrown.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Recording;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Models.Extended;
using Context = Android.Content.Context;

namespace DrabeTec.Droid.Converters
{
	public class DomainRecordingToOverviewSingleRecordingConverter : ILazyLoadingAwareConverter<IRecording, Task<ExtendedOverviewSingleRecording>>
	{
		protected virtual IConverter<IProgram, ExtendedProgram> ProgramConverter { get; }

		public DomainRecordingToOverviewSingleRecordingConverter(
			IConverter<IProgram, ExtendedProgram> programConverter)
		{
			ProgramConverter = programConverter;
		}

		protected virtual Task<ExtendedOverviewSingleRecording> Convert(IRecording source, bool withLazyLoadedProperties)
		{
			try
			{
				var recording = new ExtendedOverviewSingleRecording();
				// A null source still yields an empty model, and the lazy step below still runs,
				// passing a null program to the program converter.
				if (source != null)
				{
					recording.Id = source.Id!;
					recording.CanWatch = source.CanWatch == true;
					// True when Watchable is false or null, so an unknown value is treated as
					// never playable.
					recording.NeverPlayable = source.Watchable != true;
					// Both flags must be true: a finished recording that is not available is not
					// shown as recorded.
					recording.Recorded = source.IsRecordingFinished == true && source.IsAvailable == true;
					recording.RecordingNow = source.IsRecordingNow == true;
					recording.RecordingPlanned = source.IsRecordingPlanned == true;
					recording.PartOfSeriesOrGrouping = source.IsPartOfSeriesOrGrouping == true;
					recording.Source = source;
					recording.AvailableUntil = source.AvailableUntil?.ToJavaDate();

					var airing = source.Airing;
					if (airing != null)
					{
						recording.Start = airing.Start.ToJavaDate();
						recording.Hd = airing.IsHD == true;
						recording.ScheduledForSeriesRecording = airing.IsScheduledForSeriesRecording == true;
						recording.End = airing.End.ToJavaDate();

						var program = airing.Program;
						if (program != null)
						{
							recording.ProgramTitle = program.Title;
							recording.ImageUri = program.ImageUrl?.ToString();
							recording.ProgramAdvisedMinimumAge = AdvisedMinimumAgeMapper.Map(program.ParentalRating);
							recording.ProductionDate = program.ProductionDate?.ToJavaDate();
							// Takes the total minutes of Runtime, so 90 minutes gives 90.
							recording.RuntimeMinutes = (int)program.Runtime.TotalMinutes;
							recording.CategoryLabel = program.CategoryLabel;
						}

						var channel = airing.Channel;
						if (channel != null)
						{
							recording.ChannelName = channel.Name;
							recording.ChannelLogoUri = channel.LogoImageUrl.ToString();
						}
					}
				}

				// This step does not depend on the null check above, so a null source still
				// reaches ProgramConverter.
				if (withLazyLoadedProperties)
				{
					var program = ProgramConverter.Convert(source?.Airing?.Program);
					recording.ProgramMetaVisibility = program.ProgramMetaVisibility;
				}

				return Task.FromResult(recording);
			}
			catch (Exception exception)
			{
				// Callers see the error only when they await or inspect the task.
				return Task.FromException<ExtendedOverviewSingleRecording>(exception);
			}
		}

		Task<ExtendedOverviewSingleRecording> ILazyLoadingAwareConverter<IRecording, Task<ExtendedOverviewSingleRecording>>.Convert(IRecording source, bool withLazyLoadedProperties) =>
			Convert(source, withLazyLoadedProperties);

		/// <summary>
		/// The plain conversion always includes lazily loaded properties.
		/// </summary>
		Task<ExtendedOverviewSingleRecording> IConverter<IRecording, Task<ExtendedOverviewSingleRecording>>.Convert(IRecording source) =>
			Convert(source, true);
	}
}
