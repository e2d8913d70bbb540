/*
 * Holds a station's view-model state and works out which broadcast is live on it from two contexts
 * supplied from outside: the current time and a set of current broadcasts. Setting either context
 * stores it and calls ApplyContexts, which picks the live broadcast for this station's Id or
 * clears it. A new time is also passed on to the resulting live broadcast when that broadcast can
 * accept a time context.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Bellelin.Core.ObserverPattern;
using Bellelin.TV.DrabeTec.ViewModels.API;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
    internal class Station : BaseNotifyPropertyChanged, IStation, ITimeAwareStation, ICurrentBroadcastContextualizable, ITimeContextualizable
    {
        protected virtual string Name
        {
            get { return _Name; }
            set { SetValue( ref _Name, value ); }
        }

        protected virtual string Id
        {
            get { return _Id; }
            set { SetValue( ref _Id, value ); }
        }

        protected virtual IImageResourceCollection LogoImageSources
        {
            get { return _LogoImageSources; }
            set { SetValue( ref _LogoImageSources, value ); }
        }

        protected virtual StationType StationType
        {
            get { return _StationType; }
            set { SetValue( ref _StationType, value ); }
        }

        protected virtual ReadOnlyObservableCollection<IChannel> Channels
        {
            get { return _Channels; }
            set { SetValue( ref _Channels, value ); }
        }

        protected virtual IBroadcast LiveBroadcast
        {
            get { return _LiveBroadcast; }
            // When SetValue reports a change, a broadcast whose Station is this very instance is
            // rejected with an exception, so a station and its live broadcast cannot point at each
            // other.
            set { if (SetValue(ref _LiveBroadcast, value) && value != null && this == value.Station) throw new InvalidOperationException("The observable model does not allow having circular references set up."); }
        }


        /// <summary>
        /// The broadcast set is stored so that later time changes can search it again.
        /// </summary>
        protected virtual void SetCurrentBroadcastContext(IEnumerable<IBroadcast> currentBroadcasts)
        {
            _CurrentBroadcastsContext = currentBroadcasts;
            // The Id is read at call time; changing Id alone does not recompute LiveBroadcast.
            ApplyContexts(Id, _CurrentTimeContext, currentBroadcasts);
        }

        /// <summary>
        /// The stored time is what later broadcast-context updates use.
        /// </summary>
        protected virtual void SetCurrentTimeContext(DateTime? currentTime)
        {
            _CurrentTimeContext = currentTime;
            ApplyContexts(Id, _CurrentTimeContext, _CurrentBroadcastsContext);

            (LiveBroadcast as ITimeContextualizable)?.SetCurrentTimeContext(currentTime);
        }


        private void ApplyContexts(string stationId, DateTime? currentTimeContext, IEnumerable<IBroadcast> broadcastsContext)
        {
            // Any missing input (Id, time or broadcasts) clears LiveBroadcast rather than keeping
            // a stale value.
            if (stationId == null || currentTimeContext == null || broadcastsContext == null)
            {
                LiveBroadcast = null;
                return;
            }

            // Takes the first broadcast in sequence order that belongs to this station and is live
            // at the given time. For example, with Id "A", the first broadcast with Station.Id "A"
            // and IsLiveAt true wins, and if none matches the result is null. Broadcasts with no
            // Station never match.
            var relevantBroadcastForThisStation = broadcastsContext.FirstOrDefault(i => i.Station?.Id == stationId && i.IsLiveAt(currentTimeContext.Value));
            LiveBroadcast = relevantBroadcastForThisStation;
        }


        string IStation.Name => Name;
        string IStation.Id => Id;
        IImageResourceCollection IStation.LogoImageSources => LogoImageSources;
        StationType IStation.StationType => StationType;
        ReadOnlyObservableCollection<IChannel> IStation.Channels => Channels;
        IBroadcast ITimeAwareStation.LiveBroadcast => LiveBroadcast;
        void ICurrentBroadcastContextualizable.SetCurrentBroadcastContext(IEnumerable<IBroadcast> currentBroadcastContext) => SetCurrentBroadcastContext(currentBroadcastContext);
        void ITimeContextualizable.SetCurrentTimeContext(DateTime? time) => SetCurrentTimeContext(time);

        private string _Name;
        private string _Id;
        private IImageResourceCollection _LogoImageSources;
        private StationType _StationType;
        private ReadOnlyObservableCollection<IChannel> _Channels;
        private IBroadcast _LiveBroadcast;
        private IEnumerable<IBroadcast> _CurrentBroadcastsContext;
        private DateTime? _CurrentTimeContext;
    }
}
