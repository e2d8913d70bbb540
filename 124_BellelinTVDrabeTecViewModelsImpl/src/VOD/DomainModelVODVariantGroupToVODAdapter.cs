/*
 * Adapts a domain-model VOD variant group into a VOD view model. The constructor wraps the group's
 * main variant in a variant adapter tied to the given account and device, copies its watched
 * progress and collects the ids of the group's variants. Full variant view models arrive later as
 * a collection through IContextualizable, and ClearContext removes them again. To keep
 * WatchedProgress current, the adapter listens to the main variant's PropertyChanged only while
 * something is subscribed to its own, and it counts those subscribers under a lock.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Bellelin.API.VODCatalog;
using Bellelin.Core.Container;
using Bellelin.Core.Context;
using Bellelin.TV.Model;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD
{
    internal class DomainModelVODVariantGroupToVODAdapter : VOD, IContainer<IVODVariantGroup>, IContextualizable<IReadOnlyCollection<IVODVariant>>
    {
        public DomainModelVODVariantGroupToVODAdapter(IVODVariantGroup containedItem,
                                                      AccountIdentifier accountIdentifier,
                                                      ClientIdentifier clientIdentifier)
        {
            // ContainedItem is assigned before the identifiers are checked; all three arguments
            // must be non-null, so DetermineProperties gets real identifiers here even though its
            // parameters default to null.
            ContainedItem = containedItem ?? throw new ArgumentNullException(nameof(containedItem));
            if(accountIdentifier == null)
                throw new ArgumentNullException(nameof(accountIdentifier));
            if(clientIdentifier == null)
                throw new ArgumentNullException(nameof(clientIdentifier));
            DetermineProperties(accountIdentifier, clientIdentifier);
        }

        private uint _NumberOfEventHandlers;
        private readonly object _EventHandlerCountLock = new object();

        /// <summary>
        /// The first subscriber (count going from 0 to 1) attaches OnMainVariantPropertyChanged,
        /// and a second one only raises the count to 2; the handler is attached only if the main
        /// variant implements IContinueWatchable.
        /// </summary>
        protected override PropertyChangedEventHandler OnPropertyChangedSubscribe(PropertyChangedEventHandler handler)
        {
            lock (_EventHandlerCountLock)
            {
                if(++_NumberOfEventHandlers == 1)
                {
                    if(MainVODVariant is IContinueWatchable mainVODVariant)
                        mainVODVariant.PropertyChanged += OnMainVariantPropertyChanged;
                }
            }
            return base.OnPropertyChangedSubscribe(handler);
        }

        private void OnMainVariantPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if(nameof(IContinueWatchable.WatchedProgress) == e.PropertyName)
                WatchedProgress = ((IContinueWatchable)MainVODVariant).WatchedProgress;
        }

        protected override PropertyChangedEventHandler OnPropertyChangedUnsubscribe(PropertyChangedEventHandler handler)
        {
            // The outer check skips the lock when the count is already zero, and the inner check
            // repeats it under the lock, so an extra unsubscribe cannot take the uint below 0 and
            // wrap it to 4294967295. With two subscribers, two unsubscribes take the count from 2
            // to 1 to 0, and only the second one detaches.
            if(_NumberOfEventHandlers > 0)
            {
                lock (_EventHandlerCountLock)
                {
                    //Double-checked lock:
                    if(_NumberOfEventHandlers > 0)
                    {
                        --_NumberOfEventHandlers;
                        if(_NumberOfEventHandlers == 0 && MainVODVariant is IContinueWatchable mainVODVariant)
                            mainVODVariant.PropertyChanged -= OnMainVariantPropertyChanged;
                    }
                }
            }
            return base.OnPropertyChangedUnsubscribe(handler);
        }

        private void DetermineProperties(AccountIdentifier accountIdentifier = null, ClientIdentifier clientIdentifier = null)
        {
            IVODVariantGroup vodVariantGroup = ContainedItem;
            // With no main variant, the method nulls MainVODVariant and returns before
            // WatchedProgress and VariantsIds are set, so both keep their defaults.
            if(vodVariantGroup.MainVODVariant == null)
            {
                MainVODVariant = null;
                return;
            }
            MainVODVariant = new DomainModelVODVariantToVODVariantAdapter(vodVariantGroup.MainVODVariant)
            {
                CurrentAccount = accountIdentifier,
                CurrentDevice = clientIdentifier
            };
            WatchedProgress = ((IContinueWatchable)MainVODVariant).WatchedProgress;
            VariantsIds = vodVariantGroup.Variants?.Select(variant => variant.Id).ToList();
        }

        protected IVODVariantGroup ContainedItem { get; }

        protected IReadOnlyCollection<IVODVariant> Context
        {
            set
            {
                // Copies the given items into a new ObservableCollection, so later changes to the
                // caller's collection do not reach Variants; a null value makes that constructor
                // throw ArgumentNullException.
                Variants = new ReadOnlyObservableCollection<IVODVariant>(new ObservableCollection<IVODVariant>(value));
            }
        }

        protected virtual void ClearContext()
        {
            Variants = null;
        }


        #region IContainer

        IVODVariantGroup IContainer<IVODVariantGroup>.ContainedItem => ContainedItem;

        #endregion

        #region IContextualizable

        void IContextualizable<IReadOnlyCollection<IVODVariant>>.ClearContext() => ClearContext();
        IReadOnlyCollection<IVODVariant> IContextualizable<IReadOnlyCollection<IVODVariant>>.Context { set => Context = value; }

        #endregion
    }

}
