/*
 * Base for EPG view models that keeps each state value in a private backing field and passes it to
 * the inherited SetValue from a protected virtual property. The RaisePropertyChanged override
 * splits notifications into two groups. The three inputs that the interface only lets callers set
 * (view port, prefetching parameters, circular-list flag) go to the derived class alone. The
 * outputs go to ordinary listeners. The interface is implemented explicitly, so callers can only
 * write inputs and only read outputs, while derived classes set outputs and react to inputs.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.ObserverPattern;
using Bellelin.Core.Range;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Epg;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Epg
{
    public abstract class BaseEpgViewModel: BaseNotifyPropertyChanged, IEpgViewModel
    {
        /// <summary>
        /// Sorts each notification by property name. Input changes skip the base broadcast, so
        /// listeners on the interface never see properties they can only write.
        /// </summary>
        protected override void RaisePropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            switch (eventArgs.PropertyName)
            {
                case nameof(PrefetchingParameters):
                case nameof(ViewPort):
                case nameof(TreatEntitiesAsCircularList):
                    OnSetterPropertyChanged(eventArgs);
                    break;
                // A null or empty name means every property changed, so both outside listeners and
                // the derived hook are told.
                case null:
                case "":
                    base.RaisePropertyChanged(eventArgs);
                    OnSetterPropertyChanged(eventArgs);
                    break;
                default:
                    base.RaisePropertyChanged(eventArgs);
                    break;
            }
        }
        /// <summary>
        /// Hook through which derived classes learn that an input, or everything, changed, and can
        /// then update outputs such as BroadcastsInView or IsLoadingBroadcastsInView.
        /// </summary>
        protected abstract void OnSetterPropertyChanged(PropertyChangedEventArgs eventArgs);
        
        protected virtual DateTime? CurrentTime
        {
            get => _CurrentTime;
            set => SetValue(ref _CurrentTime, value);
        }
        protected virtual EpgViewPort ViewPort
        {
            get => _ViewPort;
            set => SetValue(ref _ViewPort, value);
        }

        protected virtual EpgPrefetchingParameters PrefetchingParameters
        {
            get => _PrefetchingParameters;
            set => SetValue(ref _PrefetchingParameters, value);
        }
        protected virtual ReadOnlyObservableCollection<IChannel> AvailableChannels
        {
            get => _AvailableChannels;
            set => SetValue(ref _AvailableChannels, value);
        }
        protected virtual IRange<DateTime> AvailableTimeRange
        {
            get => _AvailableTimeRange;
            set => SetValue(ref _AvailableTimeRange, value);
        }
        protected virtual ReadOnlyObservableCollection<IBroadcast> BroadcastsInView
        {
            get => _BroadcastsInView;
            set => SetValue(ref _BroadcastsInView, value);
        }

        protected virtual bool IsLoadingBroadcastsInView
        {
            get => _IsLoadingBroadcastsInView;
            set => SetValue(ref _IsLoadingBroadcastsInView, value);
        }
        protected virtual IError Error
        {
            get => _Error;
            set => SetValue(ref _Error, value);
        }
        protected virtual bool TreatEntitiesAsCircularList
        {
            get => _TreatEntitiesAsCircularList;
            set => SetValue(ref _TreatEntitiesAsCircularList, value);
        }

        /// <summary>
        /// Writes go through the protected setter rather than the field, so they pass through
        /// SetValue and can reach OnSetterPropertyChanged.
        /// </summary>
        EpgViewPort IEpgViewModel.ViewPort { set => ViewPort = value; }
        EpgPrefetchingParameters IEpgViewModel.PrefetchingParameters { set => PrefetchingParameters = value; }
        ReadOnlyObservableCollection<IChannel> IEpgViewModel.AvailableChannels => AvailableChannels;
        IRange<DateTime> IEpgViewModel.AvailableTimeRange => AvailableTimeRange;
        ReadOnlyObservableCollection<IBroadcast> IEpgViewModel.BroadcastsInView => BroadcastsInView;
        bool IEpgViewModel.IsLoadingBroadcastsInView => IsLoadingBroadcastsInView;
        IError IEpgViewModel.Error => Error;
        DateTime? IEpgViewModel.CurrentTime => CurrentTime;
        bool IEpgViewModel.TreatEntitiesAsCircularList { set => TreatEntitiesAsCircularList = value; }
        /// <summary>
        /// The nullable token is passed on unchanged; the derived LoadData decides what a missing
        /// token means.
        /// </summary>
        Task IEpgViewModel.LoadData(CancellationToken? cancellationToken) => LoadData(cancellationToken);
        
        protected abstract Task LoadData(CancellationToken? token);

        /// <summary>
        /// These fields are written only by the property setters above, never directly.
        /// </summary>
        private ReadOnlyObservableCollection<IChannel> _AvailableChannels;
        private IRange<DateTime> _AvailableTimeRange;
        private ReadOnlyObservableCollection<IBroadcast> _BroadcastsInView;
        private DateTime? _CurrentTime;
        private EpgViewPort _ViewPort;
        private bool _IsLoadingBroadcastsInView;
        private IError _Error;
        private EpgPrefetchingParameters _PrefetchingParameters;
        private bool _TreatEntitiesAsCircularList;
    }
}
