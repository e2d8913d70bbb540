/*
 * Holds recording view-model state that adapters fill through protected setters and that consumers
 * read through the explicit IRecording members. Setters go through SetValue with the property's
 * name, and this class's own PropertyChanged handler chains the derived flags. SeriesId feeds
 * IsPartOfSeries, which feeds SeriesRecordingStatus and IsPartOfSeriesOrGrouping. Changes to the
 * child collection feed IsPartOfGrouping and, through it, IsPartOfSeriesOrGrouping. The
 * series-detail and recording contexts fill that collection with new child adapters: the series
 * context wins when it holds this recording's series, and otherwise matching recordings from the
 * recording context form a grouping.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Bellelin.Core.Identification;
using Bellelin.Core.ObserverPattern;
using Bellelin.Core.Range;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServiceDefinition;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Recordings;
using IRecording = Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecording;
using ISeriesDetail = Bellelin.TV.DomainModel.ISeriesDetail;
using RecordingStatus = Bellelin.TV.DrabeTec.ViewModels.API.RecordingStatus;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Recordings
{
	internal class Recording : BaseNotifyPropertyChanged, ILocalIdentifiable<string>, IRecording, IContinueWatchable, ISeriesDetailContextualizable,
							   IRecordingContextualizable, ILastViewedPositionContextualizable, IInternalDisposable
	{
		private IRange<DateTime> _Timing;
		private IRange<DateTime> _WatchabilityWindow;
		private IBroadcast _Broadcast;
		private string _Id;
		private string _SeriesId;
		private bool? _HasFinishedRecording;
		private bool? _IsWatchableOnOTT;
		private bool? _IsWatchableOnSTB;
		private bool? _IsPartOfSeriesOrGrouping;
		private bool? _IsPartOfSeries;
		private bool? _IsPartOfGrouping;
		private ReadOnlyObservableCollection<Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecording> _RecordingsInSeriesOrGrouping;
		private TimeSpan? _WatchedProgress;
		private IEnumerable<ISeriesDetail> _SeriesContext;
		private IEnumerable<Bellelin.TV.DomainModel.IRecording> _RecordingsContext;
		private RecordingStatus _RecordingStatus;
		private RecordingStatus _SeriesRecordingStatus;
		/// <summary>
		/// This is the writable list behind RecordingsInSeriesOrGrouping, which the constructor
		/// wraps read-only. Items added here are owned by this instance, because clearing the list
		/// disposes them.
		/// </summary>
		internal readonly ObservableCollection<Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecording> MutableRecordingsInSeriesOrGrouping = new ObservableCollection<Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecording>();

		public Recording()
		{
			// This handler is attached before the wrapper is assigned, so the assignment's
			// notification already runs DetermineIsPartOfGrouping. That leaves IsPartOfGrouping
			// and IsPartOfSeriesOrGrouping false for the empty list instead of null.
			this.PropertyChanged += this.Recording_PropertyChanged;
			this.RecordingsInSeriesOrGrouping = new ReadOnlyObservableCollection<Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecording>(this.MutableRecordingsInSeriesOrGrouping);
			((System.Collections.Specialized.INotifyCollectionChanged)this.RecordingsInSeriesOrGrouping).CollectionChanged += this.RecordingsInSeriesOrGroupingOnCollectionChanged;
		}

		private void RecordingsInSeriesOrGroupingOnCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			this.DetermineIsPartOfGrouping();
		}

		private void Recording_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case nameof(this.IsPartOfSeries):
					// SeriesRecordingStatus mirrors RecordingStatus only while the recording is in
					// a series; otherwise it is None. A null IsPartOfSeries counts as not in a
					// series.
					this.SeriesRecordingStatus = this.IsPartOfSeries == true ? this.RecordingStatus : RecordingStatus.None;
					this.DetermineIsPartOfSeriesOrGrouping();
					break;
				case nameof(this.RecordingsInSeriesOrGrouping):
					this.DetermineIsPartOfGrouping();
					break;
				case nameof(this.SeriesId):
					this.DetermineIsPartOfSeries();
					break;
				case nameof(this.IsPartOfGrouping):
					this.DetermineIsPartOfSeriesOrGrouping();
					break;
			}
		}

		#region Adapter Protected Elements

		#region Properties

		protected IRange<DateTime> Timing
		{
			get => this._Timing;
			set => this.SetValue(ref this._Timing, value, nameof(this.Timing));
		}

		protected IRange<DateTime> WatchabilityWindow
		{
			get => this._WatchabilityWindow;
			set => this.SetValue(ref this._WatchabilityWindow, value, nameof(this.WatchabilityWindow));
		}

		protected internal IBroadcast Broadcast
		{
			get => this._Broadcast;
			set => this.SetValue(ref this._Broadcast, value, nameof(this.Broadcast));
		}

		protected string Id
		{
			get => this._Id;
			set => this.SetValue(ref this._Id, value, nameof(this.Id));
		}

		protected internal string SeriesId
		{
			get => this._SeriesId;
			set => this.SetValue(ref this._SeriesId, value, nameof(this.SeriesId));
		}

		internal bool? IsPartOfSeries
		{
			get => this._IsPartOfSeries;
			set => this.SetValue(ref this._IsPartOfSeries, value, nameof(this.IsPartOfSeries));
		}

		internal bool? IsPartOfGrouping
		{
			get => this._IsPartOfGrouping;
			set => this.SetValue(ref this._IsPartOfGrouping, value, nameof(this.IsPartOfGrouping));
		}

		public bool? HasFinishedRecording
		{
			get => this._HasFinishedRecording;
			set => this.SetValue(ref this._HasFinishedRecording, value, nameof(this.HasFinishedRecording));
		}

		protected bool? IsWatchableOnOTT
		{
			get => this._IsWatchableOnOTT;
			set => this.SetValue(ref this._IsWatchableOnOTT, value, nameof(this.IsWatchableOnOTT));
		}

		protected bool? IsWatchableOnSTB
		{
			get => this._IsWatchableOnSTB;
			set => this.SetValue(ref this._IsWatchableOnSTB, value, nameof(this.IsWatchableOnSTB));
		}

		protected internal bool? IsPartOfSeriesOrGrouping
		{
			get => this._IsPartOfSeriesOrGrouping;
			set => this.SetValue(ref this._IsPartOfSeriesOrGrouping, value, nameof(this.IsPartOfSeriesOrGrouping));
		}

		protected internal ReadOnlyObservableCollection<Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecording> RecordingsInSeriesOrGrouping
		{
			get => this._RecordingsInSeriesOrGrouping;
			set
			{
				// The previous wrapper is kept so its CollectionChanged handler can be detached.
				// When SetValue returns false, no handler is rewired.
				var oldValue = this._RecordingsInSeriesOrGrouping;
				if (!this.SetValue(ref this._RecordingsInSeriesOrGrouping, value, nameof(this.RecordingsInSeriesOrGrouping)))
					return;

				if (oldValue != null)
					((System.Collections.Specialized.INotifyCollectionChanged)oldValue).CollectionChanged -= this.RecordingsInSeriesOrGroupingOnCollectionChanged;

				if (value != null)
					((System.Collections.Specialized.INotifyCollectionChanged)value).CollectionChanged += this.RecordingsInSeriesOrGroupingOnCollectionChanged;
			}
		}

		protected TimeSpan? WatchedProgress
		{
			get => this._WatchedProgress;
			set => this.SetValue(ref this._WatchedProgress, value, nameof(this.WatchedProgress));
		}

		internal RecordingStatus RecordingStatus
		{
			get => this._RecordingStatus;
			set => this.SetValue(ref this._RecordingStatus, value, nameof(this.RecordingStatus));
		}

		internal RecordingStatus SeriesRecordingStatus
		{
			get => this._SeriesRecordingStatus;
			set => this.SetValue(ref this._SeriesRecordingStatus, value, nameof(this.SeriesRecordingStatus));
		}

		#endregion

		#region Methods

		protected virtual void SetWatchedProgressContext(TimeSpan? watchedProgress)
		{
			this.WatchedProgress = watchedProgress;
		}

		/// <summary>
		/// Setting the collection to null detaches the CollectionChanged handler from the read-only
		/// wrapper, so disposing the members afterwards changes no membership flag.
		/// </summary>
		protected virtual void Dispose()
		{
			this.PropertyChanged -= this.Recording_PropertyChanged;
			this.RecordingsInSeriesOrGrouping = null;
			this.ClearRecordingsInSeriesOrGrouping();
		}

		/// <summary>
		/// The context is stored before it is handled because HandleRecordingsContext also reads
		/// it, to tell whether the series was already covered.
		/// </summary>
		protected virtual void SetSeriesDetailContext(IEnumerable<ISeriesDetail> seriesDetails)
		{
			this._SeriesContext = seriesDetails;
            this.HandleSeriesContext();
            
		}

        /// <summary>
        /// If the stored series context already holds this recording's series, handling stops
        /// early. Calling this after SetSeriesDetailContext therefore leaves the series list
        /// intact.
        /// </summary>
        protected virtual void SetRecordingContext(IEnumerable<Bellelin.TV.DomainModel.IRecording> recordings)
        {
          	this._RecordingsContext = recordings;     
            this.HandleRecordingsContext();
        }

        private void HandleSeriesContext()
        {
            var _SeriesContext = this._SeriesContext;
            // A null context empties the child list and disposes its members.
            if (_SeriesContext == null)
            {
                this.ClearRecordingsInSeriesOrGrouping();
                return;
            }

            var seriesId = this.SeriesId;
            if (seriesId != null)
            {
                // IsPartOfSeries becomes true as soon as SeriesId is non-null, even when the
                // context has no matching series.
                this.IsPartOfSeries = true;
                var series = _SeriesContext.FirstOrDefault(s => s.Id == seriesId);
                
                // The series is not in the context, so this falls back to grouping by the
                // recording context, if one was set.
                if (series == null)
                {
                    this.HandleRecordingsContext();
                    return;
                }

                // The list is rebuilt from scratch: old children are disposed and one new adapter
                // is made per series recording. ToList builds every adapter before the first Add.
                this.ClearRecordingsInSeriesOrGrouping();
                foreach (var r in series.Recordings.Select(r => new DomainModelRecordingToRecordingAdapter(r)).ToList())
                    this.MutableRecordingsInSeriesOrGrouping.Add(r);
            }
            else
            {
                // With no SeriesId, the child list is left unchanged.
                this.IsPartOfSeries = false;
            }
        }

        private void HandleRecordingsContext()
        {
            var _RecordingsContext = this._RecordingsContext;
            if (_RecordingsContext == null)
            {
                this.ClearRecordingsInSeriesOrGrouping();
                return;
            }

            string seriesId = this.SeriesId;

            // Everything about Series has already been managed in HandleSeriesContext
            if (seriesId != null && this._SeriesContext?.Any(s => s.Id == seriesId) == true)
                return;

            // For grouping, the series id comes from the broadcast's program rather than this
            // recording's own SeriesId. With no broadcast, or a program that is not a Program, the
            // id is null and no grouping is formed.
            seriesId = (this.Broadcast?.Program as Program)?.SeriesId;

            // Entries that are null, or that lack an airing or program, are skipped. For example,
            // with five recordings in context and three sharing the series id, three child
            // adapters are created.
            var recordings = seriesId != null
                ? _RecordingsContext.Where(u => u?.Airing?.Program != null && u.Airing.Program.SeriesId == seriesId).ToList()
                : null;

            // The list is cleared whatever the outcome, so zero or one match leaves it empty and
            // IsPartOfGrouping false.
            this.ClearRecordingsInSeriesOrGrouping();

            // If we have more than one Recording it means that we are part of Grouping
            if (recordings?.Count > 1)
                foreach (var r in recordings.Select(r => new DomainModelRecordingToRecordingAdapter(r)).ToList())
                    this.MutableRecordingsInSeriesOrGrouping.Add(r);
        }

		#endregion

		#endregion

		#region Other Private Elements

		#region Methods

		/// <summary>
		/// Members are snapshotted, the list is cleared, and only then are they disposed. Observers
		/// see the removal before the items are torn down.
		/// </summary>
		private void ClearRecordingsInSeriesOrGrouping()
		{
			var previous = this.MutableRecordingsInSeriesOrGrouping.ToList();
			this.MutableRecordingsInSeriesOrGrouping.Clear();
			foreach (var r in previous)
				(r as IInternalDisposable)?.Dispose();
		}

		private void DetermineIsPartOfSeriesOrGrouping()
		{
			// A null flag counts as false here, so two nulls give false rather than null.
			this.IsPartOfSeriesOrGrouping = this.IsPartOfSeries == true || this.IsPartOfGrouping == true;
		}

		private void DetermineIsPartOfSeries()
		{
			// An empty SeriesId counts as no series, the same as null.
			this.IsPartOfSeries = !string.IsNullOrEmpty(this.SeriesId);
		}

		private void DetermineIsPartOfGrouping()
		{
			// This reads Count on the wrapper, so it must never run while
			// RecordingsInSeriesOrGrouping is null. Dispose detaches the property handler before
			// nulling it for that reason.
			this.IsPartOfGrouping = this.RecordingsInSeriesOrGrouping.Count > 0;
		}

		#endregion

		#endregion

		#region Explicit Implementations

		/// <summary>
		/// The explicit members give consumers a read-only view, while setters stay protected or
		/// internal for the adapters.
		/// </summary>
		IRange<DateTime> IRecording.Timing => this.Timing;

		IRange<DateTime> IRecording.WatchabilityWindow => this.WatchabilityWindow;

		IBroadcast IRecording.Broadcast => this.Broadcast;

		string IRecording.Id => this.Id;

		string IRecording.SeriesId => this.SeriesId;

		bool? IRecording.HasFinishedRecording => this.HasFinishedRecording;

		bool? IRecording.IsWatchableOnOTT => this.IsWatchableOnOTT;

		bool? IRecording.IsWatchableOnSTB => this.IsWatchableOnSTB;

		bool? IRecording.IsPartOfSeriesOrGrouping => this.IsPartOfSeriesOrGrouping;

		ReadOnlyObservableCollection<IRecording> IRecording.RecordingsInSeriesOrGrouping => this.RecordingsInSeriesOrGrouping;

		TimeSpan? IRecording.WatchedProgress => this.WatchedProgress;

		TimeSpan? IContinueWatchable.WatchedProgress => this.WatchedProgress;
		void ILastViewedPositionContextualizable.SetWatchedProgressContext(TimeSpan? watchedProgress) => this.SetWatchedProgressContext(watchedProgress);
		void IInternalDisposable.Dispose() => this.Dispose();
		void ISeriesDetailContextualizable.SetSeriesDetailContext(IEnumerable<ISeriesDetail> seriesDetails) => this.SetSeriesDetailContext(seriesDetails);
		/// <summary>
		/// Both incremental-change methods throw NotSupportedException. This class changes its
		/// children only when a whole context is set.
		/// </summary>
		void ISeriesDetailContextualizable.ApplySeriesRecordingChange(ISeriesDetail seriesDetail, RecordingChange change) => throw new NotSupportedException();
		void IRecordingContextualizable.SetRecordingContext(IEnumerable<Bellelin.TV.DomainModel.IRecording> recordings) => this.SetRecordingContext(recordings);
		void IRecordingContextualizable.ApplyRecordingChange(Bellelin.TV.DomainModel.IRecording recording, RecordingChange change) => throw new NotSupportedException();
		RecordingStatus IRecording.RecordingStatus => this.RecordingStatus;
		RecordingStatus IRecording.SeriesRecordingStatus => this.SeriesRecordingStatus;
		string ILocalIdentifiable<string>.Id => this.Id;
		
		bool? IRecording.IsPartOfSeries => this.IsPartOfSeries;
		bool? IRecording.IsPartOfGrouping => this.IsPartOfGrouping;

		#endregion
	}
}
