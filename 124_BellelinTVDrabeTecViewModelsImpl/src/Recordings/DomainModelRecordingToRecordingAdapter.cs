/*
 * Adapts a domain-model recording into the Recording view model. The constructor copies every
 * mapped value through the base-class setters. After that, each PropertyChanged from the wrapped
 * item refreshes only the view-model properties that depend on the changed name. The adapter also
 * listens to its own notifications, so a change in series or grouping membership rebuilds the
 * broadcast. Dispose runs the base cleanup, removes both subscriptions, then disposes the
 * broadcast and the wrapped item when they are disposable.
 */
using System;
using System.ComponentModel;
using Bellelin.Core.Container;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DrabeTec.ViewModels.API;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Recordings
{
	internal class DomainModelRecordingToRecordingAdapter : Recording, IContainer<IRecording>
	{
		private readonly bool _PopulateBroadcast;

		public DomainModelRecordingToRecordingAdapter(IRecording containedItem, bool populateBroadcast = true)
		{
			this.ContainedItem = containedItem ?? throw new System.ArgumentNullException("containedItem");
			containedItem.PropertyChanged += this.ContainedItem_PropertyHasChanged;
			this.PropertyChanged += this.DomainModelRecordingToRecordingAdapter_PropertyChanged;
			// The flag must be stored before DetermineAllProperties runs, because
			// DetermineBroadcast reads it.
			this._PopulateBroadcast = populateBroadcast;
			this.DetermineAllProperties();
		}

		/// <summary>
		/// A change in series or grouping membership rebuilds the broadcast, so the airing adapter
		/// gets a fresh recording context.
		/// </summary>
		private void DomainModelRecordingToRecordingAdapter_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case nameof(this.IsPartOfSeries):
				case nameof(this.IsPartOfGrouping):
					this.DetermineBroadcast();
					break;
			}
		}

		public virtual IRecording ContainedItem { get; }

		/// <summary>
		/// The base cleanup runs first and disposes the child recordings. Both subscriptions are
		/// then removed, so later notifications from the wrapped item stop reaching this adapter.
		/// </summary>
		protected override void Dispose()
		{
			base.Dispose();
			this.ContainedItem.PropertyChanged -= this.ContainedItem_PropertyHasChanged;
			this.PropertyChanged -= this.DomainModelRecordingToRecordingAdapter_PropertyChanged;
			(this.Broadcast as IInternalDisposable)?.Dispose();
			(this.ContainedItem as System.IDisposable)?.Dispose();
		}

		/// <summary>
		/// SeriesId is assigned before the status pair. The base class reacts to SeriesId by
		/// setting SeriesRecordingStatus from the still-default RecordingStatus, and the last
		/// assignment here overwrites that value.
		/// </summary>
		private void DetermineAllProperties()
		{

			var containedItem = this.ContainedItem;
			this.Timing = new Bellelin.Core.Range.Range<DateTime>(containedItem.Start, containedItem.End);
			// The window runs from Start to AvailableUntil. With no AvailableUntil it is null, not
			// an open-ended range.
			this.WatchabilityWindow = containedItem.AvailableUntil.HasValue ? new Bellelin.Core.Range.Range<DateTime>(containedItem.Start, containedItem.AvailableUntil.Value) : null;

			this.DetermineBroadcast();
			this.IsWatchableOnOTT = containedItem.CanWatch;
			this.IsWatchableOnSTB = containedItem.CanWatchOnTV;

			this.Id = containedItem.Id;
			this.SeriesId = containedItem.SeriesId;
			this.HasFinishedRecording = containedItem.IsRecordingFinished;
			this.RecordingStatus = this.DetermineRecordingStatus();
			this.SeriesRecordingStatus = containedItem.SeriesId == null ? RecordingStatus.None : this.DetermineRecordingStatus();
		}

		private void DetermineBroadcast()
		{
			// When disabled, no airing adapter is built and Broadcast keeps its current value,
			// which is null right after construction.
			if (!this._PopulateBroadcast)
			{
				return;
			}

			var containedItem = this.ContainedItem;
			if (containedItem.Airing == null)
			{
				this.Broadcast = null;
				return;
			}

			var broadcast = new AiringToBroadcastAdapter(containedItem.Airing, false);

			// The airing adapter gets a one-element recording context that holds only this wrapped
			// recording.
			if (broadcast is IRecordingContextualizable recordingContextualizable)
				recordingContextualizable.SetRecordingContext(new[] { containedItem });

			this.Broadcast = broadcast;
		}

		private void ContainedItem_PropertyHasChanged(object sender, PropertyChangedEventArgs e)
		{
			var containedItem = this.ContainedItem;
			switch (e.PropertyName)
			{
				case nameof(containedItem.Start):
				case nameof(containedItem.End):
					this.Timing = new Bellelin.Core.Range.Range<DateTime>(containedItem.Start, containedItem.End);
					break;
				case nameof(containedItem.AvailableUntil):
					this.WatchabilityWindow = containedItem.AvailableUntil.HasValue ? new Bellelin.Core.Range.Range<DateTime>(containedItem.Start, containedItem.AvailableUntil.Value) : null;
					break;
				case nameof(containedItem.Airing):
					this.DetermineBroadcast();
					break;
				case nameof(containedItem.CanWatch):
					this.IsWatchableOnOTT = containedItem.CanWatch;
					break;
				case nameof(containedItem.CanWatchOnTV):
					this.IsWatchableOnSTB = containedItem.CanWatchOnTV;
					break;
				case nameof(containedItem.Id):
					this.Id = containedItem.Id;
					break;
				case nameof(containedItem.SeriesId):
					this.SeriesId = containedItem.SeriesId;
					this.IsPartOfSeries = this.SeriesId != null;
					this.SeriesRecordingStatus = this.IsPartOfSeries == true ? this.DetermineRecordingStatus() : RecordingStatus.None;
					break;
				case nameof(containedItem.IsRecordingNow):
				case nameof(containedItem.IsRecordingFinished):
				case nameof(containedItem.IsRecordingPlanned):
					// Any of the three recording flags can change the status, so all three cases
					// recompute HasFinishedRecording and both statuses together.
					this.HasFinishedRecording = containedItem.IsRecordingFinished;
					this.RecordingStatus = this.DetermineRecordingStatus();
					this.SeriesRecordingStatus = containedItem.SeriesId == null ? RecordingStatus.None : this.DetermineRecordingStatus();
					break;
			}
		}

		/// <summary>
		/// Precedence is recording now, then planned, then finished, and a null flag counts as not
		/// set. For example, IsRecordingNow true with IsRecordingFinished true gives IsRecording,
		/// and all three null gives None.
		/// </summary>
		private RecordingStatus DetermineRecordingStatus()
		{
			var containedItem = this.ContainedItem;
			if (containedItem.IsRecordingNow == true)
				return RecordingStatus.IsRecording;

			if (containedItem.IsRecordingPlanned == true)
				return RecordingStatus.IsPlanned;

			if (containedItem.IsRecordingFinished == true)
				return RecordingStatus.IsRecorded;

			return RecordingStatus.None;
		}
	}
}
