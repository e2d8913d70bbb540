/*
 * Wraps one recording as a Series for the UI, copying series id, recording presence, channel logo,
 * program text, artwork and scheduling flags in the constructor. It then listens for property
 * changes on the recording and on its broadcast, program and station, and updates the matching UI
 * property whenever a known property name is raised. Dispose detaches those handlers, disposes the
 * recording if it is disposable, and then defers to the base class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Mobi.Valrora.Bellelin.Pxtvui.Extensions;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Series;
using Bellelin.Core.Container;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Recordings;

namespace DrabeTec.Droid.Adapters
{
	/// <summary>
	/// Adapter class to map ccvm items to ui items.
	/// </summary>
	public class CCVMRecordingToUISeriesAdapter : Series, IContainer<IRecording>, IDisposable
	{
		/// <param name="containedItem"></param>
		/// <exception cref="ArgumentNullException"></exception>
		public CCVMRecordingToUISeriesAdapter(IRecording containedItem)
		{
			// A null recording is rejected before any handler is attached, so a failed
			// construction leaves no subscriptions behind.
			ContainedItem = containedItem ?? throw new ArgumentNullException(nameof(containedItem));

			((INotifyPropertyChanged)ContainedItem).PropertyChanged += RecordingOnPropertyChanged;

			// Program and station are reached only through the broadcast, so a null broadcast also
			// skips both of their subscriptions and leaves their UI fields unset.
			IBroadcast broadcast = ContainedItem.Broadcast;
			if (broadcast is not null)
			{
				((INotifyPropertyChanged)broadcast).PropertyChanged += BroadCastOnPropertyChanged;
			}

			IProgram program = broadcast?.Program;
			if (program is not null)
			{
				((INotifyPropertyChanged)program).PropertyChanged += ProgramOnPropertyChanged;
			}

			IStation station = broadcast?.Station;
			if (station is not null)
			{
				((INotifyPropertyChanged)station).PropertyChanged += StationOnPropertyChanged;
			}

			Id = ContainedItem.SeriesId;
			// True only for a non-empty collection; for example, a Count of 0 gives false.
			HasRecordings = ContainedItem.RecordingsInSeriesOrGrouping.Count > 0;
			// Takes the first logo's absolute URI; any missing link in the chain yields null.
			ChannelLogoUrl = station?.LogoImageSources?.FirstOrDefault()?.ImageUrl?.AbsoluteUri;
			if (program is not null)
			{
				Title = program?.Title;
				Synopsis = program?.Synopsis;
				Genre = program?.Genres?.FirstOrDefault();
				ImageUrl = program?.HeroPosters?.FirstOrDefault()?.ImageUrl?.AbsoluteUri;

			}

			if (broadcast is not null)
			{
				// Only the IsPlanned status counts as scheduled; every other status gives false.
				ScheduledForRecording = broadcast.RecordingStatus == RecordingStatus.IsPlanned;
				// A null nullable flag becomes false.
				CanScheduleForRecording = broadcast.CanScheduleForRecording.GetValueOrDefault();
				CanUnscheduleForRecording = broadcast.CanUnscheduleForRecording.GetValueOrDefault();
			}
		}

		/// <inheritdoc cref="IContainer{T}.ContainedItem"/>
		protected IRecording ContainedItem { get; }
		/// <summary>
		/// Exposes the protected item through the container interface without making it public.
		/// </summary>
		IRecording IContainer<IRecording>.ContainedItem => ContainedItem;

		#region Dispose pattern

		/// <inheritdoc />
		void IDisposable.Dispose()
		{
			// Forwards the interface call to the Series base class's public Dispose.
			base.Dispose();
		}

		/// <inheritdoc cref="IDisposable.Dispose()"/>
		protected override void Dispose(bool disposing)
		{
			// The broadcast, program and station are looked up again here, by the same chain the
			// constructor used, to find the objects to detach from.
			IRecording containedItem = ContainedItem;

			((INotifyPropertyChanged)containedItem).PropertyChanged -= RecordingOnPropertyChanged;

			IBroadcast broadcast = containedItem.Broadcast;
			if (broadcast is not null)
			{
				((INotifyPropertyChanged)broadcast).PropertyChanged -= BroadCastOnPropertyChanged;
			}

			IProgram program = broadcast?.Program;
			if (program is not null)
			{
				((INotifyPropertyChanged)program).PropertyChanged -= ProgramOnPropertyChanged;
			}

			IStation station = broadcast?.Station;
			if (station is not null)
			{
				((INotifyPropertyChanged)station).PropertyChanged -= StationOnPropertyChanged;
			}

			(containedItem as IDisposable)?.Dispose();

			// Passes disposing on to the base implementation.
			base.Dispose(disposing);
		}

		#endregion

		#region Event handlers

		/// <summary>
		/// Only SeriesId and RecordingsInSeriesOrGrouping are mirrored; any other property name is
		/// ignored.
		/// </summary>
		private void RecordingOnPropertyChanged(object? sender, PropertyChangedEventArgs e)
		{
			IRecording containedItem = ContainedItem;

			switch (e.PropertyName)
			{
				case nameof(IRecording.SeriesId):
					Id = containedItem.SeriesId;
					break;

				case nameof(IRecording.RecordingsInSeriesOrGrouping):
					HasRecordings = containedItem.RecordingsInSeriesOrGrouping.Count > 0;
					break;
			}
		}

		/// <summary>
		/// Reads the broadcast from the recording rather than from sender; if the broadcast is now
		/// null, each flag falls to false.
		/// </summary>
		private void BroadCastOnPropertyChanged(object? sender, PropertyChangedEventArgs e)
		{
			IBroadcast? broadcast = ContainedItem.Broadcast;

			switch (e.PropertyName)
			{
				case nameof(IBroadcast.RecordingStatus):
					ScheduledForRecording = broadcast?.RecordingStatus == RecordingStatus.IsPlanned;
					break;
				case nameof(IBroadcast.CanScheduleForRecording):
					CanScheduleForRecording = broadcast?.CanScheduleForRecording.GetValueOrDefault() is true;
					break;

				case nameof(IBroadcast.CanUnscheduleForRecording):
					CanUnscheduleForRecording = broadcast?.CanUnscheduleForRecording.GetValueOrDefault() is true;
					break;
			}
		}

		/// <summary>
		/// Each case recomputes one field the same way as the constructor, so Genre and ImageUrl
		/// again take only the first entry.
		/// </summary>
		private void ProgramOnPropertyChanged(object? sender, PropertyChangedEventArgs e)
		{
			IProgram? program = ContainedItem.Broadcast?.Program;
			switch (e.PropertyName)
			{
				case nameof(IProgram.Title):
					Title = program?.Title;
					break;

				case nameof(IProgram.Synopsis):
					Synopsis = program?.Synopsis;
					break;

				case nameof(IProgram.Genres):
					Genre = program?.Genres?.FirstOrDefault();
					break;

				case nameof(IProgram.HeroPosters):
					ImageUrl = program?.HeroPosters?.FirstOrDefault()?.ImageUrl?.AbsoluteUri;
					break;
			}
		}

		/// <summary>
		/// Only a logo change affects this adapter.
		/// </summary>
		private void StationOnPropertyChanged(object? sender, PropertyChangedEventArgs e)
		{
			IStation? station = ContainedItem.Broadcast?.Station;

			if (e.PropertyName == nameof(IStation.LogoImageSources))
			{
				ChannelLogoUrl = station?.LogoImageSources?.FirstOrDefault()?.ImageUrl?.AbsoluteUri;
			}
		}

		#endregion
	}
}
