/*
 * Adapts a client-model swimlane into the view-model Swimlane, copying its Id, choosing a Layout
 * from that Id and loading Title from the asynchronous display name. The constructor subscribes to
 * the wrapped swimlane's PropertyChanged, so a later Id change recomputes Id and Layout. Disposal,
 * reachable only through IInternalDisposable, first disposes the contained objects of broadcast,
 * recording and channel swimlane items that implement IInternalDisposable. It then unsubscribes
 * and disposes the wrapped swimlane if it is IDisposable.
 */
using Bellelin.TV.DrabeTec.ViewModels.API.Swimlanes;
using Bellelin.Core.Container;
using Bellelin.Core.Identification;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.TV.Client.Models;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Swimlanes
{
    internal class ClientSwimlaneToSwimlaneAdapter : Swimlane, IContainer<ISwimLane>, IInternalDisposable
    {
        #region + IClientSwimLaneAdapter() +

        public ClientSwimlaneToSwimlaneAdapter(ISwimLane containedItem)
        {
            ContainedItem = containedItem ?? throw new ArgumentNullException(nameof(containedItem));

            // The subscription keeps this adapter attached to the wrapped swimlane until Dispose
            // removes the handler.
            containedItem.PropertyChanged += ContainedItemOnPropertyChanged;
            DetermineAllProperties();
        }

        #endregion

        #region + IContainer() +

        public virtual ISwimLane ContainedItem { get; }

        #endregion

        #region + Internal props +

        internal string Id { get; set; }

        #endregion

        #region + Dispose +

        private void Dispose()
        {
            // Iterates a ToList snapshot of Items; items of any other type leave opt null and are
            // skipped.
            foreach (var swimlaneItem in Items.ToList())
            {
                IInternalDisposable opt = null;
                switch (swimlaneItem)
                {
                    case ISwimlaneItem<API.IBroadcast> broadcastSwimlaneItem:
                        {
                            opt = broadcastSwimlaneItem.ContainedItem as IInternalDisposable;
                            break;
                        }
                    case ISwimlaneItem<API.Recordings.IRecording> recordingSwimlaneItem:
                        {
                            opt = recordingSwimlaneItem.ContainedItem as IInternalDisposable;
                            break;
                        }
                    case ISwimlaneItem<API.IChannel> channelSwimlaneItem:
                        {
                            opt = channelSwimlaneItem.ContainedItem as IInternalDisposable;
                            break;
                        }
                }

                opt?.Dispose();
            }

            // This cast throws if the wrapped object does not implement INotifyPropertyChanged.
            var notifyPropertyChanged = (INotifyPropertyChanged)ContainedItem;
            notifyPropertyChanged.PropertyChanged -= ContainedItemOnPropertyChanged;
            (notifyPropertyChanged as IDisposable)?.Dispose();
        }

        private void ContainedItemOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(IIdentifiable<string>.Id))
            {
                Id = ContainedItem.Id;
                DetermineLayout();
            }
        }

        #endregion

        #region + DetermineAllProperties +

        private void DetermineAllProperties()
        {
            ISwimLane containedItem = ContainedItem;

            Id = containedItem.Id;
            DetermineLayout();
            DetermineTitle();
        }

        private void DetermineLayout()
        {
            // Upper-casing makes the checks case-insensitive: "sl-channels-top" gives
            // BrandedCorner, "tb-news" gives Hero, and a null Id gives Default. An Id containing
            // both markers gets BrandedCorner, because that check runs first.
            string swimlaneId = ContainedItem?.Id?.ToUpper();
            SwimlaneLayout newLayout;
            if (swimlaneId?.Contains("SL-CHANNELS") == true)
            {
                newLayout = SwimlaneLayout.BrandedCorner;
            }
            else if (swimlaneId?.Contains("TB-") == true)
            {
                newLayout = SwimlaneLayout.Hero;
            }
            else
            {
                newLayout = SwimlaneLayout.Default;
            }

            Layout = newLayout;
        }

        /// <summary>
        /// Callers do not await this, so Title is set later, possibly off the calling thread
        /// because of ConfigureAwait(false).
        /// </summary>
        private async Task DetermineTitle() => Title = await ContainedItem.GetDisplayName().ConfigureAwait(false);

        #endregion

        #region + IInternalDisposable +

        void IInternalDisposable.Dispose()
        {
            Dispose();
        }

        #endregion
    }
}
