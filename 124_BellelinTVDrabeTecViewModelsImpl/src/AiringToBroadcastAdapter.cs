/*
 * Mirrors one airing's values into the Broadcast view-model properties and keeps them current. The
 * constructor subscribes to the airing's PropertyChanged and computes every property once. After
 * that, the handler recomputes only the properties that depend on the changed name. Program,
 * channel and station adapters are created once and disposed when replaced or when this adapter is
 * disposed. Dispose detaches from the airing's event.
 */
using System;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DomainModelServices;
using System.ComponentModel;
using Bellelin.TV.DataModel;
using Bellelin.Core.Container;
using Bellelin.TV.Core;
using Bellelin.Core.Range;
#pragma warning disable 1591

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
	/// <summary>
	/// A gateway between the Airing model and our ViewModel implementation, where it has all logic to interact between Airings and Broadcast ViewModel. 
	/// </summary>
	internal class AiringToBroadcastAdapter : Broadcast, IContainer<IAiring>, IInternalDisposable
	{
		/// <summary>
		/// Channel adapter created in DetermineStationAndChannel; its Station becomes this
		/// adapter's Station, and it is kept so Dispose can release it.
		/// </summary>
		private Bellelin.TV.DrabeTec.ViewModels.API.IChannel _Channel;
		/// <summary>
		/// Passed unchanged to each ChannelToChannelAdapter this adapter creates.
		/// </summary>
		private readonly bool _LoadLiveBroadcast;

		public virtual IAiring ContainedItem
		{
			get;
		}

		
		/// <summary>
		/// Gets or sets the Program Viewmodel
		/// </summary>
		/// <value> The Program instance </value>
		protected override Bellelin.TV.DrabeTec.ViewModels.API.IProgram Program 
		{ 
			get => base.Program; 
			// Setting the same instance again returns early, so a live program adapter is never
			// disposed by reassignment; a different value disposes the previous one first.
			set 
			{
				var contained = base.Program;
				if (ReferenceEquals(contained, value))
				{
					return;
				}
				(contained as IInternalDisposable)?.Dispose();				
				base.Program = value;

			}
		}
		
		/// <summary>
		/// Gets or sets the station view model
		/// </summary>
		/// <value> The station view model</value>
		protected override Bellelin.TV.DrabeTec.ViewModels.API.IStation Station
		{
			get => base.Station; 
			// Same replace-and-dispose rule as Program: a new station disposes the previous one,
			// and the same instance is ignored.
			set
			{
				var contained = base.Station;
				if (ReferenceEquals(contained, value))
				{
					return;
				}
				
				(contained as IInternalDisposable)?.Dispose();				
				base.Station = value;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="T:Bellelin.TV.DrabeTec.ViewModels.Implementation.AiringToBroadcastAdapter"/> class.
		/// </summary>
		/// <param name="containedItem">The contained item.</param>
		public AiringToBroadcastAdapter(IAiring containedItem, bool loadLiveBroadcast = false)
		{
			this.ContainedItem = containedItem ?? throw new ArgumentNullException(nameof(containedItem));
			_LoadLiveBroadcast = loadLiveBroadcast;
			// The airing's event keeps a reference to this adapter until Dispose removes the
			// handler.
			containedItem.PropertyChanged += ContainedItem_PropertyHasChanged;
			DetermineAllProperties();
		}

		protected override void SetCurrentTimeContext(DateTime? timeContext)
		{
			base.SetCurrentTimeContext(timeContext);
			ContainedItem.SetTimeContext(timeContext);
		}

		protected override void Dispose()
		{
			base.Dispose();
			// After this, later airing changes no longer reach the disposed adapter; the child
			// adapters are released next.
			ContainedItem.PropertyChanged -= ContainedItem_PropertyHasChanged;
			(Program as IInternalDisposable)?.Dispose();
			(Station as IInternalDisposable)?.Dispose();
			(_Channel as IInternalDisposable)?.Dispose();
		}

		private void DetermineAllProperties()
		{
			var containedItem = ContainedItem;
			this.ScheduledBroadcastTimeFrame = new Range<DateTime>(containedItem.Start, containedItem.End);
			this.Duration = containedItem.End - containedItem.Start;
			this.ScheduledBroadcastTimeFrame = new Range<DateTime>(containedItem.Start, containedItem.End);
			// Subtracts progress from the duration, whole minutes only.
			// Example: 60 minutes long, 45.9 minutes progressed gives 15 minutes.
			this.Remaining = (containedItem.End - containedItem.Start) - new TimeSpan(0, (int) containedItem.MinutesProgressed, 0);
			// Blacklisted only while the program is blacklisted and the airing is on now; a
			// missing program counts as not blacklisted.
			this.IsBlackListed = ((containedItem.Program?.IsBlackListed ?? false) && containedItem.IsAiringNow);
			DetermineIsPlayable();
			this.IsSubjectToBlacklisting = containedItem.Program?.IsBlackListed ?? false;
			this.IsBlackListed = (containedItem.Program?.IsBlackListed ?? false) && containedItem.IsAiringNow;
			this.Id = containedItem.Id;
			// Identifier is set only when the airing converts to the data model; a throwing
			// GetBroadcastIdentifier yields null instead of failing construction.
			if (ConverterExtensionMethods.ConvertDecorating<IAiring, IAiringDataModel>(containedItem) != null)
			{
				try
				{
					this.Identifier = containedItem.GetBroadcastIdentifier();
				}
				catch
				{
					this.Identifier = null;
				}
			}

			this.IsEntitledToReplayOnOTT = containedItem.CanReplay;
			this.IsEntitledToReplayOnSTB = containedItem.CanReplayOnTV;
			DetermineIsReplayable();
			this.IsOfferedInReplay = containedItem.IsEligibleForReplay;
			// The cast truncates, so 45.9 minutes progressed gives an Elapsed of 45 minutes.
			var minutesProgressed = new TimeSpan(0, (int) containedItem.MinutesProgressed, 0);
			this.Elapsed = minutesProgressed;

			// An existing program view model ends the method here, so no program adapter, station
			// or channel is created in that case.
			if (this.Program != null)
			{
				return;
			}

			this.Program = ContainedItem.Program != null ? new ProgramToProgramAdapter(ContainedItem.Program) : null;
			
			DetermineStationAndChannel(containedItem);
		}

		private void DetermineStationAndChannel(IAiring containedItem)
		{
			// Without a channel nothing is set; a later Channel notification retries while Station
			// is still null.
			if (containedItem.Channel != null)
			{
				Bellelin.TV.DrabeTec.ViewModels.API.IChannel channel = new ChannelToChannelAdapter(containedItem.Channel, _LoadLiveBroadcast);
				this.Station = channel.Station;
				_Channel = channel;
				
			}
		}

		private void ContainedItem_PropertyHasChanged(object sender, PropertyChangedEventArgs e)
		{
			var containedItem = ContainedItem;
			// Names not listed here are ignored.
			switch (e.PropertyName)
			{
			// Example: Start 20:00, End 21:00 and 10 minutes progressed give a Duration of 60
			// minutes and 50 minutes Remaining.
			case nameof(containedItem.Start):
				this.ScheduledBroadcastTimeFrame = new Range<DateTime>(containedItem.Start, containedItem.End);
				this.Duration = containedItem.End - containedItem.Start;
				this.Remaining = (containedItem.End - containedItem.Start) - new TimeSpan(0, (int) containedItem.MinutesProgressed, 0);
				break;
			case nameof(containedItem.End):
				this.ScheduledBroadcastTimeFrame = new Range<DateTime>(containedItem.Start, containedItem.End);
				this.Duration = containedItem.End - containedItem.Start;
				this.Remaining = (containedItem.End - containedItem.Start) - new TimeSpan(0, (int) containedItem.MinutesProgressed, 0);
				break;
			case nameof(containedItem.MinutesProgressed):
				DetermineMinutesProgressed();
				break;
			case nameof(containedItem.IsAiringNow):
				this.IsBlackListed = (containedItem.Program?.IsBlackListed ?? false) && containedItem.IsAiringNow;
				break;
			case nameof(containedItem.Channel):
				// Station and channel are created only while none exist, but playability is always
				// recomputed from the airing's current channel.
				if (this.Station == null)
				{
					DetermineStationAndChannel(containedItem);
				}
					
				DetermineIsPlayable();
				break;
			case nameof(containedItem.Program):
				// The program adapter and its blacklist flags are set only the first time a
				// program appears; later Program changes are ignored.
				if (this.Program != null)
				{
					break;
				}
				this.Program = ContainedItem.Program != null ? new ProgramToProgramAdapter(ContainedItem.Program) : null;
				this.IsSubjectToBlacklisting = (containedItem.Program?.IsBlackListed ?? false);
				this.IsBlackListed = (containedItem.Program?.IsBlackListed ?? false) && containedItem.IsAiringNow;				
				break;
			case nameof(containedItem.Id):
				this.Id = containedItem.Id;
				break;
			// CanReplay affects both the OTT entitlement and the combined IsReplayable value.
			case nameof(containedItem.CanReplay):
				this.IsEntitledToReplayOnOTT = containedItem.CanReplay;
				DetermineIsReplayable();
				break;
			case nameof(containedItem.CanReplayOnTV):
				this.IsEntitledToReplayOnSTB = containedItem.CanReplayOnTV;
				break;
			case nameof(containedItem.IsEligibleForReplay):
				this.IsOfferedInReplay = containedItem.IsEligibleForReplay;
				break;
			case nameof(containedItem.CanWatch):
				DetermineIsReplayable();
				break;
			}
		}

		private void DetermineMinutesProgressed()
		{
			var minutesProgressed = ContainedItem.MinutesProgressed;
			this.Elapsed = new TimeSpan(0, (int) minutesProgressed, 0);
			this.Remaining = (ContainedItem.End - ContainedItem.Start) - new TimeSpan(0, (int) minutesProgressed, 0);
		}

		private void DetermineIsPlayable()
		{
			var channel = ContainedItem.Channel;
			// A null subscription flag counts as not subscribed, so IsPlayable is false.
			this.IsPlayable = channel != null && channel.IsBroadcastEnabled && (channel.IsUserTVSubscribedChannel ?? false);
		}
	
		private void DetermineIsReplayable()
		{
			var containedItem = ContainedItem;
			bool? isReplayable = null;
			
			// IsReplayable stays null (unknown) unless both flags are known. CanReplay true with
			// CanWatch null gives null; true with false gives false.
			if (containedItem.CanReplay.HasValue && containedItem.CanWatch.HasValue)
			{
				isReplayable = containedItem.CanReplay == true && containedItem.CanWatch == true;
			}

			this.IsReplayable = isReplayable;
		}

		/// <summary>
		/// Lets owners release this adapter through IInternalDisposable, as this class does with
		/// its own program, station and channel adapters.
		/// </summary>
		void IInternalDisposable.Dispose()
		{
			Dispose();
		}
	}
}
